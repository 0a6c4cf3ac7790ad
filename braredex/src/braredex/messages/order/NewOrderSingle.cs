/*
 * Holds a new-order message as nullable properties and moves it between JSON text, this object and
 * the galrotor.order.NewOrderSingle protobuf message. LoadFromJson walks a Json.NET token stream,
 * remembers the last property name and assigns the matching property according to the token type.
 * Nested objects and arrays of objects are handed to those types' own LoadFromJson on the same
 * reader. OutputAsJson writes every set property back as a bare JSON object, with enums as numbers
 * and nested objects as raw text from their own OutputAsJson, and AsJson and ToString wrap that
 * object under a NewOrderSingle key. LoadToProtobuf copies the set properties into a caller's
 * builder, turning seven id strings into Uuid messages, decimals into doubles and SDK enums into
 * protobuf enums by number, then builds the message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static braredex.messages.TTMessageType;
using braredex.util;
using galrotor;
using System.Globalization;
using Newtonsoft.Json;

namespace braredex.messages.order
{
    /// <summary>
    /// .NET SDK wrapper class for the galrotor.order.NewOrderSingle protobuf implementation
    /// </summary>
    internal class NewOrderSingle : ITTMessage
    {
#pragma warning disable

		/// <summary>
		/// String properties such as this one use NullableString. LoadFromJson sets them only from
		/// String tokens. On a JSON null it stores a wrapper made from null instead of a null
		/// reference, so after a null the property is an object, not a null reference. Until some
		/// input names it, the property stays a plain null reference.
		/// </summary>
		public NullableString sender_sub_id { get; set; }

		/// <summary>
		/// Copied to SenderLocationId as plain text with no conversion, like most string
		/// properties. The exceptions are the seven id properties that LoadToProtobuf turns into
		/// Uuid messages.
		/// </summary>
		public NullableString sender_location_id { get; set; }

		/// <summary>
		/// Kept and written to JSON as text, but LoadToProtobuf converts it with
		/// ApiUtils.GetGuidHiLo into a two-part Uuid message, so its text format matters only on
		/// the protobuf path. parent_order_id, appl_id, cross_id, staged_order_id,
		/// cancel_replace_prev_order_id and linked_order_id take the same path.
		/// </summary>
		public NullableString order_id { get; set; }

		/// <summary>
		/// Goes through the same Uuid conversion as order_id and ends up in ParentOrderId.
		/// </summary>
		public NullableString parent_order_id { get; set; }

		/// <summary>
		/// Also converted to a Uuid message, for ApplId, even though in JSON it travels as an
		/// ordinary string.
		/// </summary>
		public NullableString appl_id { get; set; }

		/// <summary>
		/// A numeric id, read only from an Integer or Float token through UInt64.Parse. A JSON
		/// string such as "7" matches no name in the String branch, so the property keeps its
		/// earlier value. It is independent of fix_cl_ord_id, which is text.
		/// </summary>
		public NullableUInt64 cl_ord_id { get; set; }

		/// <summary>
		/// Copied verbatim to Account. account_override and account_id are separate properties with
		/// their own JSON names and protobuf fields, and none of them fills another.
		/// </summary>
		public NullableString account { get; set; }

		/// <summary>
		/// Enum properties are Nullable enums: JSON carries their underlying number, and a JSON
		/// null returns them to no value. This one is sent as galrotor.order.enums.OrdType, a
		/// differently named protobuf enum.
		/// </summary>
		public OrderType? ord_type { get; set; }

		/// <summary>
		/// Decimal here and in JSON, but it reaches the protobuf message as a double. A JSON
		/// integer token also fills it: 100 arrives at Decimal.Parse as "100" and gives 100.
		/// </summary>
		public NullableDecimal price { get; set; }

		/// <summary>
		/// Handled like price. A quantity with more significant digits than a double holds, such as
		/// 12345678901234567.89, reaches the message rounded to about 1.2345678901234568E16.
		/// </summary>
		public NullableDecimal order_qty { get; set; }

		/// <summary>
		/// Numbered enum, cast to galrotor.order.enums.TimeInForce when the message is built.
		/// </summary>
		public TimeInForce? time_in_force { get; set; }

		/// <summary>
		/// Decimal handled like price and sent as StopPx.
		/// </summary>
		public NullableDecimal stop_px { get; set; }

		/// <summary>
		/// Decimal handled like order_qty and sent as MinQty.
		/// </summary>
		public NullableDecimal min_qty { get; set; }

		/// <summary>
		/// Read, written and sent as DeprecatedMaxShow exactly like any other decimal. Nothing in
		/// this class links it to display_qty.
		/// </summary>
		public NullableDecimal deprecated_max_show { get; set; }

		/// <summary>
		/// Numbered enum sent as galrotor.order.enums.PositionEffect.
		/// </summary>
		public PositionEffect? position_effect { get; set; }

		/// <summary>
		/// Unsigned 64-bit value, separate from expire_time. Both are parsed, written and copied
		/// the same way, and neither is derived from the other here.
		/// </summary>
		public NullableUInt64 expire_date { get; set; }

		/// <summary>
		/// bool? properties accept only Boolean tokens. "manual_order_indicator": true sets it,
		/// while the string "true" lands in the String branch, matches no name and is ignored.
		/// </summary>
		public bool? manual_order_indicator { get; set; }

		/// <summary>
		/// Numbered enum sent as galrotor.order.enums.CustOrderCapacity. order_capacity below is a
		/// different enum with its own JSON name.
		/// </summary>
		public CustOrderCapacity? cust_order_capacity { get; set; }

		public OrderCapacity? order_capacity { get; set; }

		/// <summary>
		/// The SDK type is OrderSide while the protobuf target is galrotor.order.enums.Side, and
		/// the value crosses over by number.
		/// </summary>
		public OrderSide? side { get; set; }

		public NullableUInt64 instrument_id { get; set; }

		/// <summary>
		/// One of several user ids, along with synthetic_parent_user_id, originating_user_id and
		/// curr_user_id. Each is parsed and copied on its own, and none falls back to another when
		/// unset.
		/// </summary>
		public NullableUInt64 user_id { get; set; }

		public NullableUInt64 account_id { get; set; }

		public NullableUInt64 connection_id { get; set; }

		/// <summary>
		/// Stored as a raw unsigned 64-bit number. No unit or clock conversion happens in either
		/// direction.
		/// </summary>
		public NullableUInt64 time_sent { get; set; }

		/// <summary>
		/// Nested message, null until a JSON object or a caller sets it. Each JSON object under
		/// this name builds a new UserParameters, so a second occurrence replaces the first. A JSON
		/// null returns it to null.
		/// </summary>
		public UserParameters user_parameters { get; set; } = null;

		/// <summary>
		/// The three order_stimulus values are plain 64-bit numbers copied one by one. Nothing here
		/// orders, compares or fills them.
		/// </summary>
		public NullableUInt64 order_stimulus_received_oc { get; set; }

		public NullableUInt64 order_stimulus_received_algo { get; set; }

		public NullableUInt64 order_stimulus_response_sent_algo { get; set; }

		/// <summary>
		/// Plain text property. OutputAsJson, and through it ToString and AsJson, include it
		/// whenever it is set, as they do with every set property.
		/// </summary>
		public NullableString auth_token { get; set; }

		/// <summary>
		/// Nested object of type braredex.messages.ase.AseOrderInfo. It is read, written and
		/// converted through that type's own LoadFromJson, OutputAsJson and LoadToProtobuf.
		/// </summary>
		public braredex.messages.ase.AseOrderInfo ase_order_info { get; set; } = null;

		/// <summary>
		/// The SDK type is OrderSource, and it is sent by number as galrotor.order.enums.Source.
		/// </summary>
		public OrderSource? source { get; set; }

		public NullableString security_desc { get; set; }

		public NullableUInt64 algo_instrument_id { get; set; }

		public ExecInst? exec_inst { get; set; }

		public AlgoType? algo_type { get; set; }

		public AlgoExecFlag? algo_exec_flag { get; set; }

		/// <summary>
		/// Decimal sent to DisplayQty as a double, with the same narrowing as price.
		/// </summary>
		public NullableDecimal display_qty { get; set; }

		public NullableUInt64 sim_party_id { get; set; }

		/// <summary>
		/// MarketId is shared with primary_market_id. Both are sent as
		/// galrotor.order.enums.TTMarketID, a differently named protobuf enum.
		/// </summary>
		public MarketId? market_id { get; set; }

		/// <summary>
		/// The only signed integer property. Int32.Parse accepts -3 and stores -3, and a value
		/// outside int range throws OverflowException.
		/// </summary>
		public NullableInt32 price_deviation { get; set; }

		public MarketId? primary_market_id { get; set; }

		public ContingencyType? contingency_type { get; set; }

		/// <summary>
		/// A false value counts as set: OutputAsJson writes false and LoadToProtobuf sends false.
		/// Only a null bool? is left out.
		/// </summary>
		public bool? no_market { get; set; }

		public bool? non_matching { get; set; }

		public NullableString preferred_server { get; set; }

		/// <summary>
		/// Numbered SyntheticOrderType, sent as the protobuf enum of the same name.
		/// </summary>
		public SyntheticOrderType? synthetic_type { get; set; }

		/// <summary>
		/// Text in JSON, converted to a Uuid message for CrossId like order_id. fast_cross_id is a
		/// separate numeric id and is not derived from it.
		/// </summary>
		public NullableString cross_id { get; set; }

		public CrossType? cross_type { get; set; }

		public NullableUInt64 compliance_id { get; set; }

		/// <summary>
		/// Numbered enum with the same type name on the SDK and protobuf sides.
		/// </summary>
		public CrossingOrderPreventionActionType? crossing_order_prevention_action_type { get; set; }

		/// <summary>
		/// Decimal sent to LeavesQty as a double.
		/// </summary>
		public NullableDecimal leaves_qty { get; set; }

		public NullableUInt64 price_sequence { get; set; }

		public NullableUInt64 instrument_version { get; set; }

		/// <summary>
		/// Array of nested objects, null until a JSON array under this name is read, then replaced
		/// by a new array each time one is read. LoadToProtobuf appends one Parties message per
		/// element, in order.
		/// </summary>
		public Parties[] parties { get; set; }

		public NullableUInt64 order_sequence { get; set; }

		public bool? suppress_qty_change { get; set; }

		public NullableUInt64 broker_id { get; set; }

		/// <summary>
		/// Decimal sent to BestMarketPrice as a double.
		/// </summary>
		public NullableDecimal best_market_price { get; set; }

		public NullableUInt64 mdrc_recv_time { get; set; }

		public bool? aggressor_indicator { get; set; }

		/// <summary>
		/// Array handled like parties. Each element is an InstrumentLeg loaded from its own JSON
		/// object and sent through AddInstrumentLegs.
		/// </summary>
		public InstrumentLeg[] instrument_legs { get; set; }

		/// <summary>
		/// Converted to a Uuid message for StagedOrderId like order_id, while JSON keeps the text.
		/// </summary>
		public NullableString staged_order_id { get; set; }

		/// <summary>
		/// Numbered QueueHolderEnabled, sent as the protobuf enum of the same name.
		/// </summary>
		public QueueHolderEnabled? queue_holder { get; set; }

		public NullableUInt64 filter_id { get; set; }

		public bool? calculate_epiq { get; set; }

		public NullableString text { get; set; }

		public NullableString text_tt { get; set; }

		public bool? prime { get; set; }

		/// <summary>
		/// Sent as galrotor.order.enums.TradingSessionSubID, whose spelling differs from
		/// TradingSessionSubId only in letter case.
		/// </summary>
		public TradingSessionSubId? trading_session_sub_id { get; set; }

		public bool? mock { get; set; }

		/// <summary>
		/// Nested message handled like user_parameters: each JSON object under this name replaces
		/// it, and a JSON null clears it.
		/// </summary>
		public RetryInstructions retry_instructions { get; set; } = null;

		public SniperEnabled? sniper { get; set; }

		/// <summary>
		/// Text form of a client order id. Unlike cl_ord_id it goes through the String branch, and
		/// no conversion links the two.
		/// </summary>
		public NullableString fix_cl_ord_id { get; set; }

		public NullableString fix_orig_cl_ord_id { get; set; }

		public NullableString account_override { get; set; }

		/// <summary>
		/// Converted to a Uuid message for CancelReplacePrevOrderId like order_id.
		/// </summary>
		public NullableString cancel_replace_prev_order_id { get; set; }

		public NullableUInt64 transact_time { get; set; }

		public OrderOrigination? order_origination { get; set; }

		/// <summary>
		/// Array handled like parties, with one OrderAttributes per JSON object, sent with
		/// AddOrderAttributes.
		/// </summary>
		public OrderAttributes[] order_attributes { get; set; }

		public UserDisconnectAction? user_disconnect_action { get; set; }

		public NullableUInt64 cust_defaults_profile_id { get; set; }

		public NullableString giveup { get; set; }

		public NullableString fixadapter_comp_id { get; set; }

		public NullableString text_a { get; set; }

		public NullableString text_b { get; set; }

		public NullableString text_c { get; set; }

		/// <summary>
		/// echo_dc_1 to echo_dc_20 are plain strings handled identically. JSON output follows
		/// declaration order, so echo_dc_11 to echo_dc_20 appear near the end of the object instead
		/// of straight after echo_dc_10.
		/// </summary>
		public NullableString echo_dc_1 { get; set; }

		public NullableString echo_dc_2 { get; set; }

		public NullableString echo_dc_3 { get; set; }

		public NullableString echo_dc_4 { get; set; }

		public NullableString echo_dc_5 { get; set; }

		public NullableString echo_dc_6 { get; set; }

		public NullableString echo_dc_7 { get; set; }

		public NullableString echo_dc_8 { get; set; }

		public NullableString echo_dc_9 { get; set; }

		public NullableString echo_dc_10 { get; set; }

		public NullableString self_match_prevention_id { get; set; }

		/// <summary>
		/// Text property, independent of self_match_prevention_instruction below, which is an enum.
		/// Both are sent if both are set.
		/// </summary>
		public NullableString deprecated_smp_instruction { get; set; }

		public NullableUInt64 pass_to_group_id { get; set; }

		/// <summary>
		/// Numbered SMPInstructionType, sent as the protobuf enum of the same name.
		/// </summary>
		public SMPInstructionType? self_match_prevention_instruction { get; set; }

		public NullableUInt64 algo_id { get; set; }

		/// <summary>
		/// Array of braredex.messages.autotools.AutotoolOrder, converted into
		/// galrotor.autotools.AutotoolOrder messages. That protobuf namespace differs from the one
		/// used by the other three arrays.
		/// </summary>
		public braredex.messages.autotools.AutotoolOrder[] autotool_order_infos { get; set; }

		/// <summary>
		/// Converted to a Uuid message for LinkedOrderId. linked_instrument_id is a separate
		/// number.
		/// </summary>
		public NullableString linked_order_id { get; set; }

		/// <summary>
		/// Decimal sent to TtintDisclosedQty as a double.
		/// </summary>
		public NullableDecimal ttint_disclosed_qty { get; set; }

		public NullableUInt64 fast_cross_id { get; set; }

		public HandlInst? handl_inst { get; set; }

		/// <summary>
		/// Unsigned 32-bit count. UInt32.Parse rejects 4294967296 with OverflowException, and
		/// LoadToProtobuf passes the uint through unchanged.
		/// </summary>
		public NullableUInt32 reduced_change_count { get; set; }

		public NullableDecimal price_deviation_base_price { get; set; }

		public NullableUInt64 expire_time { get; set; }

		/// <summary>
		/// Nested object handled like user_parameters: replaced per JSON object, cleared by a JSON
		/// null, and rebuilt from an empty sub-builder in LoadToProtobuf.
		/// </summary>
		public PriceReasonabilityInfo price_reasonability_info { get; set; } = null;

		/// <summary>
		/// Unsigned 32-bit number carried as is in JSON and protobuf. No dotted text form is
		/// produced or parsed here.
		/// </summary>
		public NullableUInt32 client_ip { get; set; }

		public NullableUInt64 synthetic_parent_instrument_id { get; set; }

		public CustOrderHandlingInst? cust_order_handling_inst { get; set; }

		/// <summary>
		/// vendor_defined_field_1 to vendor_defined_field_5 are plain strings, copied to
		/// VendorDefinedField1 through VendorDefinedField5.
		/// </summary>
		public NullableString vendor_defined_field_1 { get; set; }

		public NullableString vendor_defined_field_2 { get; set; }

		public NullableString vendor_defined_field_3 { get; set; }

		public NullableString vendor_defined_field_4 { get; set; }

		public NullableString vendor_defined_field_5 { get; set; }

		public NullableUInt64 synthetic_parent_user_id { get; set; }

		public NullableString organization { get; set; }

		public NullableUInt64 original_group_id { get; set; }

		/// <summary>
		/// Nested EchoClientData, separate from the echo_dc text properties. Neither fills the
		/// other.
		/// </summary>
		public EchoClientData echo_client_data { get; set; } = null;

		public NullableUInt64 originating_user_id { get; set; }

		public NullableUInt64 curr_user_id { get; set; }

		public NullableUInt64 linked_instrument_id { get; set; }

		public NullableUInt64 perf_attribute { get; set; }

		/// <summary>
		/// Numbered TradingStrategy, sent as the protobuf enum of the same name.
		/// </summary>
		public TradingStrategy? trading_strategy { get; set; }

		public ReverseSpread? reverse_spread { get; set; }

		public NullableString echo_dc_11 { get; set; }

		public NullableString echo_dc_12 { get; set; }

		public NullableString echo_dc_13 { get; set; }

		public NullableString echo_dc_14 { get; set; }

		public NullableString echo_dc_15 { get; set; }

		public NullableString echo_dc_16 { get; set; }

		public NullableString echo_dc_17 { get; set; }

		public NullableString echo_dc_18 { get; set; }

		public NullableString echo_dc_19 { get; set; }

		public NullableString echo_dc_20 { get; set; }

		/// <summary>
		/// The SDK type is OrderRestrictionType, and it is sent by number as
		/// galrotor.order.enums.OrderRestriction.
		/// </summary>
		public OrderRestrictionType? order_restriction { get; set; }

		public NullableString compliance_text { get; set; }

		public bool? intent_to_cross { get; set; }

		/// <summary>
		/// Last declared property, so it is written last in JSON and copied last into the builder.
		/// </summary>
		public UserType? user_type { get; set; }


        public override string ToString()
        {
            // Gives the same wrapped text as AsJson, so logged output carries the NewOrderSingle
            // key around the fields.
            return AsJson();
        }

        /// <summary>
        /// Wraps the object under a "NewOrderSingle" key, so LoadFromJson cannot read this form
        /// directly; it expects the bare object that OutputAsJson produces.
        /// </summary>
        public override string AsJson()
        {
            // With only cl_ord_id set to 7, OutputAsJson gives {"cl_ord_id":7} and this returns
            // {"NewOrderSingle": {"cl_ord_id":7}}. The inner text is spliced in as a string and
            // not parsed again.
            return "{\"NewOrderSingle\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Reads tokens until the EndObject that closes this order and returns there. The reader
        /// must sit just inside the order's object. Unknown property names are ignored, and unknown
        /// nested objects or arrays are skipped.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Holds the last property name seen. A token that is not preceded by a name in this
            // pass is matched against the previous name.
            string propertyName = String.Empty;
            // If the reader still sits before the order's opening brace, the first Read returns
            // that StartObject while propertyName is empty. The StartObject case matches no name,
            // so Skip consumes the whole order and nothing is set. Read returning false also ends
            // the loop, keeping what was assigned so far.
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    // Names are later compared with ==, so matching is exact and case-sensitive:
                    // "Price" or "ClOrdId" match nothing, and their values are ignored or skipped.
                    propertyName = reader.Value.ToString();
                    // Moves onto the property's value, so the switch below sees the value token
                    // and not the name.
                    reader.Read();
                }

                // Null values become an empty string here, but the Null case below never reads
                // val.
                string val = reader.Value != null ? reader.Value.ToString() : "";

                // Token types with no case here, such as Date or Comment, are passed over. If the
                // reader turns date-like strings into Date tokens, a string property holding such
                // text is left unchanged.
                switch (reader.TokenType)
                {
                    // Only string-typed properties are listed here. A String token for a numeric,
                    // bool or enum property matches nothing and leaves that property as it was.
                    case JsonToken.String:
                    {
							if (propertyName == "sender_sub_id")
							{
								// An empty JSON string still creates a wrapper, holding "", which
								// differs from the wrapper that a JSON null creates.
								sender_sub_id = new NullableString(val);
							}
							else if (propertyName == "sender_location_id")
							{
								sender_location_id = new NullableString(val);
							}
							else if (propertyName == "order_id")
							{
								// The text is stored without checking. Whether it can become a
								// Uuid is found out only when LoadToProtobuf runs.
								order_id = new NullableString(val);
							}
							else if (propertyName == "parent_order_id")
							{
								parent_order_id = new NullableString(val);
							}
							else if (propertyName == "appl_id")
							{
								appl_id = new NullableString(val);
							}
							else if (propertyName == "account")
							{
								account = new NullableString(val);
							}
							else if (propertyName == "auth_token")
							{
								auth_token = new NullableString(val);
							}
							else if (propertyName == "security_desc")
							{
								security_desc = new NullableString(val);
							}
							else if (propertyName == "preferred_server")
							{
								preferred_server = new NullableString(val);
							}
							else if (propertyName == "cross_id")
							{
								cross_id = new NullableString(val);
							}
							else if (propertyName == "staged_order_id")
							{
								staged_order_id = new NullableString(val);
							}
							else if (propertyName == "text")
							{
								text = new NullableString(val);
							}
							else if (propertyName == "text_tt")
							{
								text_tt = new NullableString(val);
							}
							else if (propertyName == "fix_cl_ord_id")
							{
								fix_cl_ord_id = new NullableString(val);
							}
							else if (propertyName == "fix_orig_cl_ord_id")
							{
								fix_orig_cl_ord_id = new NullableString(val);
							}
							else if (propertyName == "account_override")
							{
								account_override = new NullableString(val);
							}
							else if (propertyName == "cancel_replace_prev_order_id")
							{
								cancel_replace_prev_order_id = new NullableString(val);
							}
							else if (propertyName == "giveup")
							{
								giveup = new NullableString(val);
							}
							else if (propertyName == "fixadapter_comp_id")
							{
								fixadapter_comp_id = new NullableString(val);
							}
							else if (propertyName == "text_a")
							{
								text_a = new NullableString(val);
							}
							else if (propertyName == "text_b")
							{
								text_b = new NullableString(val);
							}
							else if (propertyName == "text_c")
							{
								text_c = new NullableString(val);
							}
							else if (propertyName == "echo_dc_1")
							{
								echo_dc_1 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_2")
							{
								echo_dc_2 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_3")
							{
								echo_dc_3 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_4")
							{
								echo_dc_4 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_5")
							{
								echo_dc_5 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_6")
							{
								echo_dc_6 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_7")
							{
								echo_dc_7 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_8")
							{
								echo_dc_8 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_9")
							{
								echo_dc_9 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_10")
							{
								echo_dc_10 = new NullableString(val);
							}
							else if (propertyName == "self_match_prevention_id")
							{
								self_match_prevention_id = new NullableString(val);
							}
							else if (propertyName == "deprecated_smp_instruction")
							{
								deprecated_smp_instruction = new NullableString(val);
							}
							else if (propertyName == "linked_order_id")
							{
								linked_order_id = new NullableString(val);
							}
							else if (propertyName == "vendor_defined_field_1")
							{
								vendor_defined_field_1 = new NullableString(val);
							}
							else if (propertyName == "vendor_defined_field_2")
							{
								vendor_defined_field_2 = new NullableString(val);
							}
							else if (propertyName == "vendor_defined_field_3")
							{
								vendor_defined_field_3 = new NullableString(val);
							}
							else if (propertyName == "vendor_defined_field_4")
							{
								vendor_defined_field_4 = new NullableString(val);
							}
							else if (propertyName == "vendor_defined_field_5")
							{
								vendor_defined_field_5 = new NullableString(val);
							}
							else if (propertyName == "organization")
							{
								organization = new NullableString(val);
							}
							else if (propertyName == "echo_dc_11")
							{
								echo_dc_11 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_12")
							{
								echo_dc_12 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_13")
							{
								echo_dc_13 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_14")
							{
								echo_dc_14 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_15")
							{
								echo_dc_15 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_16")
							{
								echo_dc_16 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_17")
							{
								echo_dc_17 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_18")
							{
								echo_dc_18 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_19")
							{
								echo_dc_19 = new NullableString(val);
							}
							else if (propertyName == "echo_dc_20")
							{
								echo_dc_20 = new NullableString(val);
							}
							else if (propertyName == "compliance_text")
							{
								// Last string name. Any other name arriving with a String token
								// falls past this chain and nothing changes.
								compliance_text = new NullableString(val);
							}

                        // The reader stays on the value token, and the next loop pass reads the
                        // following property name.
                        break;
                    }
                    // Only the nine bool? properties are listed. A Boolean token under any other
                    // name is ignored.
                    case JsonToken.Boolean:
                    {
							// Json.NET gives a boolean token's value as a bool. Its text form is
							// "True" or "False", which Boolean.Parse accepts.
							if (propertyName == "manual_order_indicator")
							{
								manual_order_indicator = Boolean.Parse(val);
							}
							else if (propertyName == "no_market")
							{
								no_market = Boolean.Parse(val);
							}
							else if (propertyName == "non_matching")
							{
								non_matching = Boolean.Parse(val);
							}
							else if (propertyName == "suppress_qty_change")
							{
								suppress_qty_change = Boolean.Parse(val);
							}
							else if (propertyName == "aggressor_indicator")
							{
								aggressor_indicator = Boolean.Parse(val);
							}
							else if (propertyName == "calculate_epiq")
							{
								calculate_epiq = Boolean.Parse(val);
							}
							else if (propertyName == "prime")
							{
								prime = Boolean.Parse(val);
							}
							else if (propertyName == "mock")
							{
								mock = Boolean.Parse(val);
							}
							else if (propertyName == "intent_to_cross")
							{
								intent_to_cross = Boolean.Parse(val);
							}

                        break;
                    }
                    // Float and Integer tokens share one branch. Integer fields use the UInt64,
                    // UInt32 or Int32 parse, so a fractional or negative number in one of them
                    // throws a FormatException or OverflowException. For example, 1.5 for
                    // instrument_id or -1 for cl_ord_id would throw.
                    case JsonToken.Float:
                    // The chain tests the UInt64, UInt32 and Int32 properties first, then the
                    // enums, then the decimals. Each name appears once, so the order of the tests
                    // changes no result.
                    case JsonToken.Integer:
                    {
							if (propertyName == "cl_ord_id")
							{
								// "cl_ord_id": 7 gives val "7" and stores 7. A value that Json.NET
								// reads as a float goes through the same UInt64.Parse.
								cl_ord_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "expire_date")
							{
								expire_date = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "instrument_id")
							{
								instrument_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "user_id")
							{
								user_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "account_id")
							{
								account_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "connection_id")
							{
								connection_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "time_sent")
							{
								time_sent = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "order_stimulus_received_oc")
							{
								order_stimulus_received_oc = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "order_stimulus_received_algo")
							{
								order_stimulus_received_algo = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "order_stimulus_response_sent_algo")
							{
								order_stimulus_response_sent_algo = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "algo_instrument_id")
							{
								algo_instrument_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "sim_party_id")
							{
								sim_party_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "compliance_id")
							{
								compliance_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "price_sequence")
							{
								price_sequence = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "instrument_version")
							{
								instrument_version = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "order_sequence")
							{
								order_sequence = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "broker_id")
							{
								broker_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "mdrc_recv_time")
							{
								mdrc_recv_time = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "filter_id")
							{
								filter_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "transact_time")
							{
								transact_time = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "cust_defaults_profile_id")
							{
								cust_defaults_profile_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "pass_to_group_id")
							{
								pass_to_group_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "algo_id")
							{
								algo_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "fast_cross_id")
							{
								fast_cross_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "expire_time")
							{
								expire_time = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "synthetic_parent_instrument_id")
							{
								synthetic_parent_instrument_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "synthetic_parent_user_id")
							{
								synthetic_parent_user_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "original_group_id")
							{
								original_group_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "originating_user_id")
							{
								originating_user_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "curr_user_id")
							{
								curr_user_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "linked_instrument_id")
							{
								linked_instrument_id = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "perf_attribute")
							{
								perf_attribute = new NullableUInt64(UInt64.Parse(val));
							}
							else if (propertyName == "reduced_change_count")
							{
								// UInt32.Parse bounds this count: 4294967295 is accepted, and
								// 4294967296 throws OverflowException.
								reduced_change_count = new NullableUInt32(UInt32.Parse(val));
							}
							else if (propertyName == "client_ip")
							{
								client_ip = new NullableUInt32(UInt32.Parse(val));
							}
							else if (propertyName == "price_deviation")
							{
								// Int32.Parse accepts a sign, so -3 stores -3, while 2147483648
								// throws OverflowException.
								price_deviation = new NullableInt32(Int32.Parse(val));
							}
							else if (propertyName == "ord_type")
							{
								// Enums travel as their underlying number, matching the (ulong)
								// casts that OutputAsJson writes.
								ord_type = (OrderType)UInt64.Parse(val);
							}
							else if (propertyName == "time_in_force")
							{
								// The cast does not check that the number names a defined member,
								// so 999 is stored as an unnamed TimeInForce value.
								time_in_force = (TimeInForce)UInt64.Parse(val);
							}
							else if (propertyName == "position_effect")
							{
								position_effect = (PositionEffect)UInt64.Parse(val);
							}
							else if (propertyName == "cust_order_capacity")
							{
								cust_order_capacity = (CustOrderCapacity)UInt64.Parse(val);
							}
							else if (propertyName == "order_capacity")
							{
								order_capacity = (OrderCapacity)UInt64.Parse(val);
							}
							else if (propertyName == "side")
							{
								side = (OrderSide)UInt64.Parse(val);
							}
							else if (propertyName == "source")
							{
								source = (OrderSource)UInt64.Parse(val);
							}
							else if (propertyName == "exec_inst")
							{
								exec_inst = (ExecInst)UInt64.Parse(val);
							}
							else if (propertyName == "algo_type")
							{
								algo_type = (AlgoType)UInt64.Parse(val);
							}
							else if (propertyName == "algo_exec_flag")
							{
								algo_exec_flag = (AlgoExecFlag)UInt64.Parse(val);
							}
							else if (propertyName == "market_id")
							{
								// market_id and primary_market_id parse into the same MarketId
								// type and are set independently.
								market_id = (MarketId)UInt64.Parse(val);
							}
							else if (propertyName == "primary_market_id")
							{
								primary_market_id = (MarketId)UInt64.Parse(val);
							}
							else if (propertyName == "contingency_type")
							{
								contingency_type = (ContingencyType)UInt64.Parse(val);
							}
							else if (propertyName == "synthetic_type")
							{
								synthetic_type = (SyntheticOrderType)UInt64.Parse(val);
							}
							else if (propertyName == "cross_type")
							{
								cross_type = (CrossType)UInt64.Parse(val);
							}
							else if (propertyName == "crossing_order_prevention_action_type")
							{
								crossing_order_prevention_action_type = (CrossingOrderPreventionActionType)UInt64.Parse(val);
							}
							else if (propertyName == "queue_holder")
							{
								queue_holder = (QueueHolderEnabled)UInt64.Parse(val);
							}
							else if (propertyName == "trading_session_sub_id")
							{
								trading_session_sub_id = (TradingSessionSubId)UInt64.Parse(val);
							}
							else if (propertyName == "sniper")
							{
								sniper = (SniperEnabled)UInt64.Parse(val);
							}
							else if (propertyName == "order_origination")
							{
								order_origination = (OrderOrigination)UInt64.Parse(val);
							}
							else if (propertyName == "user_disconnect_action")
							{
								user_disconnect_action = (UserDisconnectAction)UInt64.Parse(val);
							}
							else if (propertyName == "self_match_prevention_instruction")
							{
								self_match_prevention_instruction = (SMPInstructionType)UInt64.Parse(val);
							}
							else if (propertyName == "handl_inst")
							{
								handl_inst = (HandlInst)UInt64.Parse(val);
							}
							else if (propertyName == "cust_order_handling_inst")
							{
								cust_order_handling_inst = (CustOrderHandlingInst)UInt64.Parse(val);
							}
							else if (propertyName == "trading_strategy")
							{
								trading_strategy = (TradingStrategy)UInt64.Parse(val);
							}
							else if (propertyName == "reverse_spread")
							{
								reverse_spread = (ReverseSpread)UInt64.Parse(val);
							}
							else if (propertyName == "order_restriction")
							{
								order_restriction = (OrderRestrictionType)UInt64.Parse(val);
							}
							else if (propertyName == "user_type")
							{
								user_type = (UserType)UInt64.Parse(val);
							}
							else if (propertyName == "price")
							{
								// NumberStyles.Float accepts exponents, for example "1.5E2" gives
								// 150. No culture is passed, so the decimal separator follows the
								// current culture.
								price = new NullableDecimal(Decimal.Parse(val, System.Globalization.NumberStyles.Float));
							}
							else if (propertyName == "order_qty")
							{
								// An Integer token such as 5 gives "5" and 5. A Float token's text
								// comes from the reader's own value, a double or a decimal
								// according to its FloatParseHandling, and a small double may
								// print in exponent form, which NumberStyles.Float accepts.
								order_qty = new NullableDecimal(Decimal.Parse(val, System.Globalization.NumberStyles.Float));
							}
							else if (propertyName == "stop_px")
							{
								stop_px = new NullableDecimal(Decimal.Parse(val, System.Globalization.NumberStyles.Float));
							}
							else if (propertyName == "min_qty")
							{
								min_qty = new NullableDecimal(Decimal.Parse(val, System.Globalization.NumberStyles.Float));
							}
							else if (propertyName == "deprecated_max_show")
							{
								deprecated_max_show = new NullableDecimal(Decimal.Parse(val, System.Globalization.NumberStyles.Float));
							}
							else if (propertyName == "display_qty")
							{
								display_qty = new NullableDecimal(Decimal.Parse(val, System.Globalization.NumberStyles.Float));
							}
							else if (propertyName == "leaves_qty")
							{
								leaves_qty = new NullableDecimal(Decimal.Parse(val, System.Globalization.NumberStyles.Float));
							}
							else if (propertyName == "best_market_price")
							{
								best_market_price = new NullableDecimal(Decimal.Parse(val, System.Globalization.NumberStyles.Float));
							}
							else if (propertyName == "ttint_disclosed_qty")
							{
								ttint_disclosed_qty = new NullableDecimal(Decimal.Parse(val, System.Globalization.NumberStyles.Float));
							}
							else if (propertyName == "price_deviation_base_price")
							{
								price_deviation_base_price = new NullableDecimal(Decimal.Parse(val, System.Globalization.NumberStyles.Float));
							}

                        // Names that match no branch in this case fall through to here and change
                        // nothing.
                        break;
                    }
                    // An explicit JSON null clears a field. A scalar field gets a wrapper or
                    // Nullable that holds no value, and a nested object field becomes a null
                    // reference.
                    case JsonToken.Null:
                    {

                        // The array properties parties, instrument_legs, order_attributes and
                        // autotool_order_infos have no branch here, so a JSON null under one of
                        // those names leaves the array as it was.
                        if (propertyName == "sender_sub_id")
                        {
                            // A wrapper over null is assigned, not a null reference, so after this
                            // the property is no longer a null reference.
                            sender_sub_id = new NullableString(null);
                        }
                        else if (propertyName == "sender_location_id")
                        {
                            sender_location_id = new NullableString(null);
                        }
                        else if (propertyName == "order_id")
                        {
                            order_id = new NullableString(null);
                        }
                        else if (propertyName == "parent_order_id")
                        {
                            parent_order_id = new NullableString(null);
                        }
                        else if (propertyName == "appl_id")
                        {
                            appl_id = new NullableString(null);
                        }
                        else if (propertyName == "account")
                        {
                            account = new NullableString(null);
                        }
                        else if (propertyName == "auth_token")
                        {
                            auth_token = new NullableString(null);
                        }
                        else if (propertyName == "security_desc")
                        {
                            security_desc = new NullableString(null);
                        }
                        else if (propertyName == "preferred_server")
                        {
                            preferred_server = new NullableString(null);
                        }
                        else if (propertyName == "cross_id")
                        {
                            cross_id = new NullableString(null);
                        }
                        else if (propertyName == "staged_order_id")
                        {
                            staged_order_id = new NullableString(null);
                        }
                        else if (propertyName == "text")
                        {
                            text = new NullableString(null);
                        }
                        else if (propertyName == "text_tt")
                        {
                            text_tt = new NullableString(null);
                        }
                        else if (propertyName == "fix_cl_ord_id")
                        {
                            fix_cl_ord_id = new NullableString(null);
                        }
                        else if (propertyName == "fix_orig_cl_ord_id")
                        {
                            fix_orig_cl_ord_id = new NullableString(null);
                        }
                        else if (propertyName == "account_override")
                        {
                            account_override = new NullableString(null);
                        }
                        else if (propertyName == "cancel_replace_prev_order_id")
                        {
                            cancel_replace_prev_order_id = new NullableString(null);
                        }
                        else if (propertyName == "giveup")
                        {
                            giveup = new NullableString(null);
                        }
                        else if (propertyName == "fixadapter_comp_id")
                        {
                            fixadapter_comp_id = new NullableString(null);
                        }
                        else if (propertyName == "text_a")
                        {
                            text_a = new NullableString(null);
                        }
                        else if (propertyName == "text_b")
                        {
                            text_b = new NullableString(null);
                        }
                        else if (propertyName == "text_c")
                        {
                            text_c = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_1")
                        {
                            echo_dc_1 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_2")
                        {
                            echo_dc_2 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_3")
                        {
                            echo_dc_3 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_4")
                        {
                            echo_dc_4 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_5")
                        {
                            echo_dc_5 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_6")
                        {
                            echo_dc_6 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_7")
                        {
                            echo_dc_7 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_8")
                        {
                            echo_dc_8 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_9")
                        {
                            echo_dc_9 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_10")
                        {
                            echo_dc_10 = new NullableString(null);
                        }
                        else if (propertyName == "self_match_prevention_id")
                        {
                            self_match_prevention_id = new NullableString(null);
                        }
                        else if (propertyName == "deprecated_smp_instruction")
                        {
                            deprecated_smp_instruction = new NullableString(null);
                        }
                        else if (propertyName == "linked_order_id")
                        {
                            linked_order_id = new NullableString(null);
                        }
                        else if (propertyName == "vendor_defined_field_1")
                        {
                            vendor_defined_field_1 = new NullableString(null);
                        }
                        else if (propertyName == "vendor_defined_field_2")
                        {
                            vendor_defined_field_2 = new NullableString(null);
                        }
                        else if (propertyName == "vendor_defined_field_3")
                        {
                            vendor_defined_field_3 = new NullableString(null);
                        }
                        else if (propertyName == "vendor_defined_field_4")
                        {
                            vendor_defined_field_4 = new NullableString(null);
                        }
                        else if (propertyName == "vendor_defined_field_5")
                        {
                            vendor_defined_field_5 = new NullableString(null);
                        }
                        else if (propertyName == "organization")
                        {
                            organization = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_11")
                        {
                            echo_dc_11 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_12")
                        {
                            echo_dc_12 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_13")
                        {
                            echo_dc_13 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_14")
                        {
                            echo_dc_14 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_15")
                        {
                            echo_dc_15 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_16")
                        {
                            echo_dc_16 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_17")
                        {
                            echo_dc_17 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_18")
                        {
                            echo_dc_18 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_19")
                        {
                            echo_dc_19 = new NullableString(null);
                        }
                        else if (propertyName == "echo_dc_20")
                        {
                            echo_dc_20 = new NullableString(null);
                        }
                        else if (propertyName == "compliance_text")
                        {
                            compliance_text = new NullableString(null);
                        }
                        else if (propertyName == "manual_order_indicator")
                        {
                            // new Nullable<Boolean>() equals null, so OutputAsJson leaves the
                            // property out and LoadToProtobuf skips it.
                            manual_order_indicator = new Nullable<Boolean>();
                        }
                        else if (propertyName == "no_market")
                        {
                            no_market = new Nullable<Boolean>();
                        }
                        else if (propertyName == "non_matching")
                        {
                            non_matching = new Nullable<Boolean>();
                        }
                        else if (propertyName == "suppress_qty_change")
                        {
                            suppress_qty_change = new Nullable<Boolean>();
                        }
                        else if (propertyName == "aggressor_indicator")
                        {
                            aggressor_indicator = new Nullable<Boolean>();
                        }
                        else if (propertyName == "calculate_epiq")
                        {
                            calculate_epiq = new Nullable<Boolean>();
                        }
                        else if (propertyName == "prime")
                        {
                            prime = new Nullable<Boolean>();
                        }
                        else if (propertyName == "mock")
                        {
                            mock = new Nullable<Boolean>();
                        }
                        else if (propertyName == "intent_to_cross")
                        {
                            intent_to_cross = new Nullable<Boolean>();
                        }
                        else if (propertyName == "cl_ord_id")
                        {
                            // The wrapper holds an empty Nullable<UInt64>; the wrapper itself is
                            // not null.
                            cl_ord_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "expire_date")
                        {
                            expire_date = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "instrument_id")
                        {
                            instrument_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "user_id")
                        {
                            user_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "account_id")
                        {
                            account_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "connection_id")
                        {
                            connection_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "time_sent")
                        {
                            time_sent = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "order_stimulus_received_oc")
                        {
                            order_stimulus_received_oc = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "order_stimulus_received_algo")
                        {
                            order_stimulus_received_algo = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "order_stimulus_response_sent_algo")
                        {
                            order_stimulus_response_sent_algo = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "algo_instrument_id")
                        {
                            algo_instrument_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "sim_party_id")
                        {
                            sim_party_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "compliance_id")
                        {
                            compliance_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "price_sequence")
                        {
                            price_sequence = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "instrument_version")
                        {
                            instrument_version = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "order_sequence")
                        {
                            order_sequence = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "broker_id")
                        {
                            broker_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "mdrc_recv_time")
                        {
                            mdrc_recv_time = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "filter_id")
                        {
                            filter_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "transact_time")
                        {
                            transact_time = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "cust_defaults_profile_id")
                        {
                            cust_defaults_profile_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "pass_to_group_id")
                        {
                            pass_to_group_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "algo_id")
                        {
                            algo_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "fast_cross_id")
                        {
                            fast_cross_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "expire_time")
                        {
                            expire_time = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "synthetic_parent_instrument_id")
                        {
                            synthetic_parent_instrument_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "synthetic_parent_user_id")
                        {
                            synthetic_parent_user_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "original_group_id")
                        {
                            original_group_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "originating_user_id")
                        {
                            originating_user_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "curr_user_id")
                        {
                            curr_user_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "linked_instrument_id")
                        {
                            linked_instrument_id = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "perf_attribute")
                        {
                            perf_attribute = new NullableUInt64(new Nullable<UInt64>());
                        }
                        else if (propertyName == "reduced_change_count")
                        {
                            reduced_change_count = new NullableUInt32(new Nullable<UInt32>());
                        }
                        else if (propertyName == "client_ip")
                        {
                            client_ip = new NullableUInt32(new Nullable<UInt32>());
                        }
                        else if (propertyName == "price_deviation")
                        {
                            price_deviation = new NullableInt32(new Nullable<Int32>());
                        }
                        else if (propertyName == "ord_type")
                        {
                            // new Nullable<OrderType>() is null, so the enum returns to the same
                            // state as a property never set.
                            ord_type = new Nullable<OrderType>();
                        }
                        else if (propertyName == "time_in_force")
                        {
                            time_in_force = new Nullable<TimeInForce>();
                        }
                        else if (propertyName == "position_effect")
                        {
                            position_effect = new Nullable<PositionEffect>();
                        }
                        else if (propertyName == "cust_order_capacity")
                        {
                            cust_order_capacity = new Nullable<CustOrderCapacity>();
                        }
                        else if (propertyName == "order_capacity")
                        {
                            order_capacity = new Nullable<OrderCapacity>();
                        }
                        else if (propertyName == "side")
                        {
                            side = new Nullable<OrderSide>();
                        }
                        else if (propertyName == "source")
                        {
                            source = new Nullable<OrderSource>();
                        }
                        else if (propertyName == "exec_inst")
                        {
                            exec_inst = new Nullable<ExecInst>();
                        }
                        else if (propertyName == "algo_type")
                        {
                            algo_type = new Nullable<AlgoType>();
                        }
                        else if (propertyName == "algo_exec_flag")
                        {
                            algo_exec_flag = new Nullable<AlgoExecFlag>();
                        }
                        else if (propertyName == "market_id")
                        {
                            market_id = new Nullable<MarketId>();
                        }
                        else if (propertyName == "primary_market_id")
                        {
                            primary_market_id = new Nullable<MarketId>();
                        }
                        else if (propertyName == "contingency_type")
                        {
                            contingency_type = new Nullable<ContingencyType>();
                        }
                        else if (propertyName == "synthetic_type")
                        {
                            synthetic_type = new Nullable<SyntheticOrderType>();
                        }
                        else if (propertyName == "cross_type")
                        {
                            cross_type = new Nullable<CrossType>();
                        }
                        else if (propertyName == "crossing_order_prevention_action_type")
                        {
                            crossing_order_prevention_action_type = new Nullable<CrossingOrderPreventionActionType>();
                        }
                        else if (propertyName == "queue_holder")
                        {
                            queue_holder = new Nullable<QueueHolderEnabled>();
                        }
                        else if (propertyName == "trading_session_sub_id")
                        {
                            trading_session_sub_id = new Nullable<TradingSessionSubId>();
                        }
                        else if (propertyName == "sniper")
                        {
                            sniper = new Nullable<SniperEnabled>();
                        }
                        else if (propertyName == "order_origination")
                        {
                            order_origination = new Nullable<OrderOrigination>();
                        }
                        else if (propertyName == "user_disconnect_action")
                        {
                            user_disconnect_action = new Nullable<UserDisconnectAction>();
                        }
                        else if (propertyName == "self_match_prevention_instruction")
                        {
                            self_match_prevention_instruction = new Nullable<SMPInstructionType>();
                        }
                        else if (propertyName == "handl_inst")
                        {
                            handl_inst = new Nullable<HandlInst>();
                        }
                        else if (propertyName == "cust_order_handling_inst")
                        {
                            cust_order_handling_inst = new Nullable<CustOrderHandlingInst>();
                        }
                        else if (propertyName == "trading_strategy")
                        {
                            trading_strategy = new Nullable<TradingStrategy>();
                        }
                        else if (propertyName == "reverse_spread")
                        {
                            reverse_spread = new Nullable<ReverseSpread>();
                        }
                        else if (propertyName == "order_restriction")
                        {
                            order_restriction = new Nullable<OrderRestrictionType>();
                        }
                        else if (propertyName == "user_type")
                        {
                            user_type = new Nullable<UserType>();
                        }
                        else if (propertyName == "price")
                        {
                            price = new NullableDecimal(new Nullable<Decimal>());
                        }
                        else if (propertyName == "order_qty")
                        {
                            order_qty = new NullableDecimal(new Nullable<Decimal>());
                        }
                        else if (propertyName == "stop_px")
                        {
                            stop_px = new NullableDecimal(new Nullable<Decimal>());
                        }
                        else if (propertyName == "min_qty")
                        {
                            min_qty = new NullableDecimal(new Nullable<Decimal>());
                        }
                        else if (propertyName == "deprecated_max_show")
                        {
                            deprecated_max_show = new NullableDecimal(new Nullable<Decimal>());
                        }
                        else if (propertyName == "display_qty")
                        {
                            display_qty = new NullableDecimal(new Nullable<Decimal>());
                        }
                        else if (propertyName == "leaves_qty")
                        {
                            leaves_qty = new NullableDecimal(new Nullable<Decimal>());
                        }
                        else if (propertyName == "best_market_price")
                        {
                            best_market_price = new NullableDecimal(new Nullable<Decimal>());
                        }
                        else if (propertyName == "ttint_disclosed_qty")
                        {
                            ttint_disclosed_qty = new NullableDecimal(new Nullable<Decimal>());
                        }
                        else if (propertyName == "price_deviation_base_price")
                        {
                            price_deviation_base_price = new NullableDecimal(new Nullable<Decimal>());
                        }
                        else if (propertyName == "user_parameters")
                        {
                            // Nested objects go back to a null reference, not to an empty
                            // instance, so OutputAsJson and LoadToProtobuf both pass over them.
                            user_parameters = null;
                        }
                        else if (propertyName == "ase_order_info")
                        {
                            ase_order_info = null;
                        }
                        else if (propertyName == "retry_instructions")
                        {
                            retry_instructions = null;
                        }
                        else if (propertyName == "price_reasonability_info")
                        {
                            price_reasonability_info = null;
                        }
                        else if (propertyName == "echo_client_data")
                        {
                            echo_client_data = null;
                        }

                        break;
                    }
                    // Each nested loader is handed the reader at its StartObject and must consume
                    // up to its own EndObject. If it stopped short, the EndObject case below would
                    // end this order's loading early.
                    case JsonToken.StartObject:
                    {
						// A new instance is created for each object under this name, so properties
						// from an earlier user_parameters object do not carry over.
						if (propertyName == "user_parameters")
						{
							user_parameters = new UserParameters();
							// The same reader is passed by ref. When the nested loader returns,
							// the reader sits on that object's EndObject, and the next loop pass
							// reads past it.
							user_parameters.LoadFromJson(ref reader);
						}
						else if (propertyName == "ase_order_info")
						{
							ase_order_info = new braredex.messages.ase.AseOrderInfo();
							ase_order_info.LoadFromJson(ref reader);
						}
						else if (propertyName == "retry_instructions")
						{
							retry_instructions = new RetryInstructions();
							retry_instructions.LoadFromJson(ref reader);
						}
						else if (propertyName == "price_reasonability_info")
						{
							price_reasonability_info = new PriceReasonabilityInfo();
							price_reasonability_info.LoadFromJson(ref reader);
						}
						else if (propertyName == "echo_client_data")
						{
							echo_client_data = new EchoClientData();
							echo_client_data.LoadFromJson(ref reader);
						}
						else
						{
							// Skip consumes the whole unknown object, so its inner properties are
							// not mistaken for order fields.
							reader.Skip();
						}

                        break;
                    }
                    // This is reached only for the order's own closing brace, because nested
                    // objects are consumed by their loaders or by Skip.
                    case JsonToken.EndObject:
                    {
                        // The reader is left on this EndObject, so a caller reading a parent
                        // object or a list of orders continues from the next token.
                        return;
                    }
                    case JsonToken.StartArray:
                    {
						if (propertyName == "parties")
						{
							// A fresh list for each array, so a second parties array in the same
							// JSON replaces the first instead of adding to it.
							List<Parties> arr = new List<Parties>();
							// The loop starts on StartArray and reads until EndArray. Elements
							// that are not objects are passed over, and an empty array gives an
							// empty, non-null array.
							while (reader.TokenType != JsonToken.EndArray) {
								if (!reader.Read()) break;
								if (reader.TokenType == JsonToken.StartObject) {
									Parties o = new Parties();
									// The element loader starts on the element's StartObject and
									// returns on its EndObject. The loop's next Read then moves to
									// the next element or to the EndArray.
									o.LoadFromJson(ref reader);
									arr.Add(o);
								}
							}
							// [{},{}] gives two Parties elements, and [] gives an empty array. The
							// earlier array, if any, is dropped.
							parties = arr.ToArray();

						}
						else if (propertyName == "instrument_legs")
						{
							// Same array loop as parties, building InstrumentLeg elements.
							List<InstrumentLeg> arr = new List<InstrumentLeg>();
							while (reader.TokenType != JsonToken.EndArray) {
								if (!reader.Read()) break;
								if (reader.TokenType == JsonToken.StartObject) {
									InstrumentLeg o = new InstrumentLeg();
									o.LoadFromJson(ref reader);
									arr.Add(o);
								}
							}
							instrument_legs = arr.ToArray();

						}
						else if (propertyName == "order_attributes")
						{
							// Same array loop, building OrderAttributes elements.
							List<OrderAttributes> arr = new List<OrderAttributes>();
							while (reader.TokenType != JsonToken.EndArray) {
								if (!reader.Read()) break;
								if (reader.TokenType == JsonToken.StartObject) {
									OrderAttributes o = new OrderAttributes();
									o.LoadFromJson(ref reader);
									arr.Add(o);
								}
							}
							order_attributes = arr.ToArray();

						}
						else if (propertyName == "autotool_order_infos")
						{
							// Same array loop, with elements of the autotools namespace type.
							List<braredex.messages.autotools.AutotoolOrder> arr = new List<braredex.messages.autotools.AutotoolOrder>();
							while (reader.TokenType != JsonToken.EndArray) {
								if (!reader.Read()) break;
								if (reader.TokenType == JsonToken.StartObject) {
									braredex.messages.autotools.AutotoolOrder o = new braredex.messages.autotools.AutotoolOrder();
									o.LoadFromJson(ref reader);
									arr.Add(o);
								}
							}
							autotool_order_infos = arr.ToArray();

						}
						else
						{
							// Skip consumes the whole unknown array, including any nested objects,
							// so none of their names is mistaken for an order property.
							reader.Skip();
						}

                        // The reader ends on the array's closing token, and the outer loop
                        // continues from there.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes only the fields that are non-null, in declaration order. Nested objects are
        /// inserted as raw JSON text from their own OutputAsJson.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter outputString = new StringWriter();
            // The JsonTextWriter keeps its default settings, so the text has no indentation and
            // property names come out exactly as written here.
            JsonTextWriter writer = new JsonTextWriter(outputString);
            // The opening brace is written before any property, so an order with nothing set
            // yields "{}".
            writer.WriteStartObject();
					if (sender_sub_id != null)
					{
						writer.WritePropertyName("sender_sub_id");
						// The writer quotes the text and escapes quotes and control characters
						// inside it.
						writer.WriteValue((string)sender_sub_id);
					}

					if (sender_location_id != null)
					{
						writer.WritePropertyName("sender_location_id");
						writer.WriteValue((string)sender_location_id);
					}

					if (order_id != null)
					{
						writer.WritePropertyName("order_id");
						writer.WriteValue((string)order_id);
					}

					if (parent_order_id != null)
					{
						writer.WritePropertyName("parent_order_id");
						writer.WriteValue((string)parent_order_id);
					}

					if (appl_id != null)
					{
						writer.WritePropertyName("appl_id");
						writer.WriteValue((string)appl_id);
					}

					if (cl_ord_id != null)
					{
						writer.WritePropertyName("cl_ord_id");
						// Numbers go out as JSON numbers without quotes, which the Integer branch
						// of LoadFromJson expects.
						writer.WriteValue((ulong?)cl_ord_id);
					}

					if (account != null)
					{
						writer.WritePropertyName("account");
						writer.WriteValue((string)account);
					}

					if (ord_type != null)
					{
						writer.WritePropertyName("ord_type");
						// Enums are written as numbers, not names, so LoadFromJson can parse them
						// back with UInt64.Parse.
						writer.WriteValue((ulong)ord_type);
					}

					if (price != null)
					{
						writer.WritePropertyName("price");
						// The decimal goes out as a JSON number and comes back through the
						// Float/Integer branch and Decimal.Parse.
						writer.WriteValue((decimal?)price);
					}

					if (order_qty != null)
					{
						writer.WritePropertyName("order_qty");
						writer.WriteValue((decimal?)order_qty);
					}

					if (time_in_force != null)
					{
						writer.WritePropertyName("time_in_force");
						writer.WriteValue((ulong)time_in_force);
					}

					if (stop_px != null)
					{
						writer.WritePropertyName("stop_px");
						writer.WriteValue((decimal?)stop_px);
					}

					if (min_qty != null)
					{
						writer.WritePropertyName("min_qty");
						writer.WriteValue((decimal?)min_qty);
					}

					if (deprecated_max_show != null)
					{
						writer.WritePropertyName("deprecated_max_show");
						writer.WriteValue((decimal?)deprecated_max_show);
					}

					if (position_effect != null)
					{
						writer.WritePropertyName("position_effect");
						writer.WriteValue((ulong)position_effect);
					}

					if (expire_date != null)
					{
						writer.WritePropertyName("expire_date");
						writer.WriteValue((ulong?)expire_date);
					}

					if (manual_order_indicator != null)
					{
						writer.WritePropertyName("manual_order_indicator");
						// false is written as false, not omitted; only a null bool? is left out.
						writer.WriteValue((bool)manual_order_indicator);
					}

					if (cust_order_capacity != null)
					{
						writer.WritePropertyName("cust_order_capacity");
						writer.WriteValue((ulong)cust_order_capacity);
					}

					if (order_capacity != null)
					{
						writer.WritePropertyName("order_capacity");
						writer.WriteValue((ulong)order_capacity);
					}

					if (side != null)
					{
						writer.WritePropertyName("side");
						writer.WriteValue((ulong)side);
					}

					if (instrument_id != null)
					{
						writer.WritePropertyName("instrument_id");
						writer.WriteValue((ulong?)instrument_id);
					}

					if (user_id != null)
					{
						writer.WritePropertyName("user_id");
						writer.WriteValue((ulong?)user_id);
					}

					if (account_id != null)
					{
						writer.WritePropertyName("account_id");
						writer.WriteValue((ulong?)account_id);
					}

					if (connection_id != null)
					{
						writer.WritePropertyName("connection_id");
						writer.WriteValue((ulong?)connection_id);
					}

					if (time_sent != null)
					{
						writer.WritePropertyName("time_sent");
						writer.WriteValue((ulong?)time_sent);
					}

					if (user_parameters != null)
					{
						writer.WritePropertyName("user_parameters");
						// WriteRawValue inserts the text unchecked, so the nested OutputAsJson
						// must return one well-formed JSON value.
						writer.WriteRawValue(user_parameters.OutputAsJson());
					}

					if (order_stimulus_received_oc != null)
					{
						writer.WritePropertyName("order_stimulus_received_oc");
						writer.WriteValue((ulong?)order_stimulus_received_oc);
					}

					if (order_stimulus_received_algo != null)
					{
						writer.WritePropertyName("order_stimulus_received_algo");
						writer.WriteValue((ulong?)order_stimulus_received_algo);
					}

					if (order_stimulus_response_sent_algo != null)
					{
						writer.WritePropertyName("order_stimulus_response_sent_algo");
						writer.WriteValue((ulong?)order_stimulus_response_sent_algo);
					}

					if (auth_token != null)
					{
						writer.WritePropertyName("auth_token");
						writer.WriteValue((string)auth_token);
					}

					if (ase_order_info != null)
					{
						writer.WritePropertyName("ase_order_info");
						writer.WriteRawValue(ase_order_info.OutputAsJson());
					}

					if (source != null)
					{
						writer.WritePropertyName("source");
						writer.WriteValue((ulong)source);
					}

					if (security_desc != null)
					{
						writer.WritePropertyName("security_desc");
						writer.WriteValue((string)security_desc);
					}

					if (algo_instrument_id != null)
					{
						writer.WritePropertyName("algo_instrument_id");
						writer.WriteValue((ulong?)algo_instrument_id);
					}

					if (exec_inst != null)
					{
						writer.WritePropertyName("exec_inst");
						writer.WriteValue((ulong)exec_inst);
					}

					if (algo_type != null)
					{
						writer.WritePropertyName("algo_type");
						writer.WriteValue((ulong)algo_type);
					}

					if (algo_exec_flag != null)
					{
						writer.WritePropertyName("algo_exec_flag");
						writer.WriteValue((ulong)algo_exec_flag);
					}

					if (display_qty != null)
					{
						writer.WritePropertyName("display_qty");
						writer.WriteValue((decimal?)display_qty);
					}

					if (sim_party_id != null)
					{
						writer.WritePropertyName("sim_party_id");
						writer.WriteValue((ulong?)sim_party_id);
					}

					if (market_id != null)
					{
						writer.WritePropertyName("market_id");
						writer.WriteValue((ulong)market_id);
					}

					if (price_deviation != null)
					{
						writer.WritePropertyName("price_deviation");
						// Signed value: a negative price_deviation is written with its minus sign,
						// and Int32.Parse accepts it back.
						writer.WriteValue((int?)price_deviation);
					}

					if (primary_market_id != null)
					{
						writer.WritePropertyName("primary_market_id");
						writer.WriteValue((ulong)primary_market_id);
					}

					if (contingency_type != null)
					{
						writer.WritePropertyName("contingency_type");
						writer.WriteValue((ulong)contingency_type);
					}

					if (no_market != null)
					{
						writer.WritePropertyName("no_market");
						writer.WriteValue((bool)no_market);
					}

					if (non_matching != null)
					{
						writer.WritePropertyName("non_matching");
						writer.WriteValue((bool)non_matching);
					}

					if (preferred_server != null)
					{
						writer.WritePropertyName("preferred_server");
						writer.WriteValue((string)preferred_server);
					}

					if (synthetic_type != null)
					{
						writer.WritePropertyName("synthetic_type");
						writer.WriteValue((ulong)synthetic_type);
					}

					if (cross_id != null)
					{
						writer.WritePropertyName("cross_id");
						writer.WriteValue((string)cross_id);
					}

					if (cross_type != null)
					{
						writer.WritePropertyName("cross_type");
						writer.WriteValue((ulong)cross_type);
					}

					if (compliance_id != null)
					{
						writer.WritePropertyName("compliance_id");
						writer.WriteValue((ulong?)compliance_id);
					}

					if (crossing_order_prevention_action_type != null)
					{
						writer.WritePropertyName("crossing_order_prevention_action_type");
						writer.WriteValue((ulong)crossing_order_prevention_action_type);
					}

					if (leaves_qty != null)
					{
						writer.WritePropertyName("leaves_qty");
						writer.WriteValue((decimal?)leaves_qty);
					}

					if (price_sequence != null)
					{
						writer.WritePropertyName("price_sequence");
						writer.WriteValue((ulong?)price_sequence);
					}

					if (instrument_version != null)
					{
						writer.WritePropertyName("instrument_version");
						writer.WriteValue((ulong?)instrument_version);
					}

					// Null and empty arrays are both left out. After a round trip an empty array
					// therefore comes back as null.
					if (parties?.Length > 0)
					{
						writer.WritePropertyName("parties");
						writer.WriteStartArray();
						foreach (Parties cv in parties)
						{
							// Each element's JSON is inserted raw. The writer adds the commas
							// between elements but does not check the text.
							writer.WriteRawValue(cv.OutputAsJson());
						}
						writer.WriteEndArray();
					}

					if (order_sequence != null)
					{
						writer.WritePropertyName("order_sequence");
						writer.WriteValue((ulong?)order_sequence);
					}

					if (suppress_qty_change != null)
					{
						writer.WritePropertyName("suppress_qty_change");
						writer.WriteValue((bool)suppress_qty_change);
					}

					if (broker_id != null)
					{
						writer.WritePropertyName("broker_id");
						writer.WriteValue((ulong?)broker_id);
					}

					if (best_market_price != null)
					{
						writer.WritePropertyName("best_market_price");
						writer.WriteValue((decimal?)best_market_price);
					}

					if (mdrc_recv_time != null)
					{
						writer.WritePropertyName("mdrc_recv_time");
						writer.WriteValue((ulong?)mdrc_recv_time);
					}

					if (aggressor_indicator != null)
					{
						writer.WritePropertyName("aggressor_indicator");
						writer.WriteValue((bool)aggressor_indicator);
					}

					if (instrument_legs?.Length > 0)
					{
						writer.WritePropertyName("instrument_legs");
						writer.WriteStartArray();
						foreach (InstrumentLeg o in instrument_legs)
						{
							// Same raw insertion per InstrumentLeg element.
							writer.WriteRawValue(o.OutputAsJson());
						}
						writer.WriteEndArray();
					}

					if (staged_order_id != null)
					{
						writer.WritePropertyName("staged_order_id");
						writer.WriteValue((string)staged_order_id);
					}

					if (queue_holder != null)
					{
						writer.WritePropertyName("queue_holder");
						writer.WriteValue((ulong)queue_holder);
					}

					if (filter_id != null)
					{
						writer.WritePropertyName("filter_id");
						writer.WriteValue((ulong?)filter_id);
					}

					if (calculate_epiq != null)
					{
						writer.WritePropertyName("calculate_epiq");
						writer.WriteValue((bool)calculate_epiq);
					}

					if (text != null)
					{
						writer.WritePropertyName("text");
						writer.WriteValue((string)text);
					}

					if (text_tt != null)
					{
						writer.WritePropertyName("text_tt");
						writer.WriteValue((string)text_tt);
					}

					if (prime != null)
					{
						writer.WritePropertyName("prime");
						writer.WriteValue((bool)prime);
					}

					if (trading_session_sub_id != null)
					{
						writer.WritePropertyName("trading_session_sub_id");
						writer.WriteValue((ulong)trading_session_sub_id);
					}

					if (mock != null)
					{
						writer.WritePropertyName("mock");
						writer.WriteValue((bool)mock);
					}

					if (retry_instructions != null)
					{
						writer.WritePropertyName("retry_instructions");
						writer.WriteRawValue(retry_instructions.OutputAsJson());
					}

					if (sniper != null)
					{
						writer.WritePropertyName("sniper");
						writer.WriteValue((ulong)sniper);
					}

					if (fix_cl_ord_id != null)
					{
						writer.WritePropertyName("fix_cl_ord_id");
						writer.WriteValue((string)fix_cl_ord_id);
					}

					if (fix_orig_cl_ord_id != null)
					{
						writer.WritePropertyName("fix_orig_cl_ord_id");
						writer.WriteValue((string)fix_orig_cl_ord_id);
					}

					if (account_override != null)
					{
						writer.WritePropertyName("account_override");
						writer.WriteValue((string)account_override);
					}

					if (cancel_replace_prev_order_id != null)
					{
						writer.WritePropertyName("cancel_replace_prev_order_id");
						writer.WriteValue((string)cancel_replace_prev_order_id);
					}

					if (transact_time != null)
					{
						writer.WritePropertyName("transact_time");
						writer.WriteValue((ulong?)transact_time);
					}

					if (order_origination != null)
					{
						writer.WritePropertyName("order_origination");
						writer.WriteValue((ulong)order_origination);
					}

					if (order_attributes?.Length > 0)
					{
						writer.WritePropertyName("order_attributes");
						writer.WriteStartArray();
						foreach (OrderAttributes o in order_attributes)
						{
							// Same raw insertion per OrderAttributes element.
							writer.WriteRawValue(o.OutputAsJson());
						}
						writer.WriteEndArray();
					}

					if (user_disconnect_action != null)
					{
						writer.WritePropertyName("user_disconnect_action");
						writer.WriteValue((ulong)user_disconnect_action);
					}

					if (cust_defaults_profile_id != null)
					{
						writer.WritePropertyName("cust_defaults_profile_id");
						writer.WriteValue((ulong?)cust_defaults_profile_id);
					}

					if (giveup != null)
					{
						writer.WritePropertyName("giveup");
						writer.WriteValue((string)giveup);
					}

					if (fixadapter_comp_id != null)
					{
						writer.WritePropertyName("fixadapter_comp_id");
						writer.WriteValue((string)fixadapter_comp_id);
					}

					if (text_a != null)
					{
						writer.WritePropertyName("text_a");
						writer.WriteValue((string)text_a);
					}

					if (text_b != null)
					{
						writer.WritePropertyName("text_b");
						writer.WriteValue((string)text_b);
					}

					if (text_c != null)
					{
						writer.WritePropertyName("text_c");
						writer.WriteValue((string)text_c);
					}

					if (echo_dc_1 != null)
					{
						writer.WritePropertyName("echo_dc_1");
						writer.WriteValue((string)echo_dc_1);
					}

					if (echo_dc_2 != null)
					{
						writer.WritePropertyName("echo_dc_2");
						writer.WriteValue((string)echo_dc_2);
					}

					if (echo_dc_3 != null)
					{
						writer.WritePropertyName("echo_dc_3");
						writer.WriteValue((string)echo_dc_3);
					}

					if (echo_dc_4 != null)
					{
						writer.WritePropertyName("echo_dc_4");
						writer.WriteValue((string)echo_dc_4);
					}

					if (echo_dc_5 != null)
					{
						writer.WritePropertyName("echo_dc_5");
						writer.WriteValue((string)echo_dc_5);
					}

					if (echo_dc_6 != null)
					{
						writer.WritePropertyName("echo_dc_6");
						writer.WriteValue((string)echo_dc_6);
					}

					if (echo_dc_7 != null)
					{
						writer.WritePropertyName("echo_dc_7");
						writer.WriteValue((string)echo_dc_7);
					}

					if (echo_dc_8 != null)
					{
						writer.WritePropertyName("echo_dc_8");
						writer.WriteValue((string)echo_dc_8);
					}

					if (echo_dc_9 != null)
					{
						writer.WritePropertyName("echo_dc_9");
						writer.WriteValue((string)echo_dc_9);
					}

					if (echo_dc_10 != null)
					{
						writer.WritePropertyName("echo_dc_10");
						writer.WriteValue((string)echo_dc_10);
					}

					if (self_match_prevention_id != null)
					{
						writer.WritePropertyName("self_match_prevention_id");
						writer.WriteValue((string)self_match_prevention_id);
					}

					if (deprecated_smp_instruction != null)
					{
						writer.WritePropertyName("deprecated_smp_instruction");
						writer.WriteValue((string)deprecated_smp_instruction);
					}

					if (pass_to_group_id != null)
					{
						writer.WritePropertyName("pass_to_group_id");
						writer.WriteValue((ulong?)pass_to_group_id);
					}

					if (self_match_prevention_instruction != null)
					{
						writer.WritePropertyName("self_match_prevention_instruction");
						writer.WriteValue((ulong)self_match_prevention_instruction);
					}

					if (algo_id != null)
					{
						writer.WritePropertyName("algo_id");
						writer.WriteValue((ulong?)algo_id);
					}

					if (autotool_order_infos?.Length > 0)
					{
						writer.WritePropertyName("autotool_order_infos");
						writer.WriteStartArray();
						foreach (braredex.messages.autotools.AutotoolOrder o in autotool_order_infos)
						{
							// Same raw insertion per AutotoolOrder element.
							writer.WriteRawValue(o.OutputAsJson());
						}
						writer.WriteEndArray();
					}

					if (linked_order_id != null)
					{
						writer.WritePropertyName("linked_order_id");
						writer.WriteValue((string)linked_order_id);
					}

					if (ttint_disclosed_qty != null)
					{
						writer.WritePropertyName("ttint_disclosed_qty");
						writer.WriteValue((decimal?)ttint_disclosed_qty);
					}

					if (fast_cross_id != null)
					{
						writer.WritePropertyName("fast_cross_id");
						writer.WriteValue((ulong?)fast_cross_id);
					}

					if (handl_inst != null)
					{
						writer.WritePropertyName("handl_inst");
						writer.WriteValue((ulong)handl_inst);
					}

					if (reduced_change_count != null)
					{
						writer.WritePropertyName("reduced_change_count");
						// Written as a plain number, read back through UInt32.Parse.
						writer.WriteValue((uint?)reduced_change_count);
					}

					if (price_deviation_base_price != null)
					{
						writer.WritePropertyName("price_deviation_base_price");
						writer.WriteValue((decimal?)price_deviation_base_price);
					}

					if (expire_time != null)
					{
						writer.WritePropertyName("expire_time");
						writer.WriteValue((ulong?)expire_time);
					}

					if (price_reasonability_info != null)
					{
						writer.WritePropertyName("price_reasonability_info");
						writer.WriteRawValue(price_reasonability_info.OutputAsJson());
					}

					if (client_ip != null)
					{
						writer.WritePropertyName("client_ip");
						// Written as a plain number with no address formatting.
						writer.WriteValue((uint?)client_ip);
					}

					if (synthetic_parent_instrument_id != null)
					{
						writer.WritePropertyName("synthetic_parent_instrument_id");
						writer.WriteValue((ulong?)synthetic_parent_instrument_id);
					}

					if (cust_order_handling_inst != null)
					{
						writer.WritePropertyName("cust_order_handling_inst");
						writer.WriteValue((ulong)cust_order_handling_inst);
					}

					if (vendor_defined_field_1 != null)
					{
						writer.WritePropertyName("vendor_defined_field_1");
						writer.WriteValue((string)vendor_defined_field_1);
					}

					if (vendor_defined_field_2 != null)
					{
						writer.WritePropertyName("vendor_defined_field_2");
						writer.WriteValue((string)vendor_defined_field_2);
					}

					if (vendor_defined_field_3 != null)
					{
						writer.WritePropertyName("vendor_defined_field_3");
						writer.WriteValue((string)vendor_defined_field_3);
					}

					if (vendor_defined_field_4 != null)
					{
						writer.WritePropertyName("vendor_defined_field_4");
						writer.WriteValue((string)vendor_defined_field_4);
					}

					if (vendor_defined_field_5 != null)
					{
						writer.WritePropertyName("vendor_defined_field_5");
						writer.WriteValue((string)vendor_defined_field_5);
					}

					if (synthetic_parent_user_id != null)
					{
						writer.WritePropertyName("synthetic_parent_user_id");
						writer.WriteValue((ulong?)synthetic_parent_user_id);
					}

					if (organization != null)
					{
						writer.WritePropertyName("organization");
						writer.WriteValue((string)organization);
					}

					if (original_group_id != null)
					{
						writer.WritePropertyName("original_group_id");
						writer.WriteValue((ulong?)original_group_id);
					}

					if (echo_client_data != null)
					{
						writer.WritePropertyName("echo_client_data");
						writer.WriteRawValue(echo_client_data.OutputAsJson());
					}

					if (originating_user_id != null)
					{
						writer.WritePropertyName("originating_user_id");
						writer.WriteValue((ulong?)originating_user_id);
					}

					if (curr_user_id != null)
					{
						writer.WritePropertyName("curr_user_id");
						writer.WriteValue((ulong?)curr_user_id);
					}

					if (linked_instrument_id != null)
					{
						writer.WritePropertyName("linked_instrument_id");
						writer.WriteValue((ulong?)linked_instrument_id);
					}

					if (perf_attribute != null)
					{
						writer.WritePropertyName("perf_attribute");
						writer.WriteValue((ulong?)perf_attribute);
					}

					if (trading_strategy != null)
					{
						writer.WritePropertyName("trading_strategy");
						writer.WriteValue((ulong)trading_strategy);
					}

					if (reverse_spread != null)
					{
						writer.WritePropertyName("reverse_spread");
						writer.WriteValue((ulong)reverse_spread);
					}

					if (echo_dc_11 != null)
					{
						writer.WritePropertyName("echo_dc_11");
						writer.WriteValue((string)echo_dc_11);
					}

					if (echo_dc_12 != null)
					{
						writer.WritePropertyName("echo_dc_12");
						writer.WriteValue((string)echo_dc_12);
					}

					if (echo_dc_13 != null)
					{
						writer.WritePropertyName("echo_dc_13");
						writer.WriteValue((string)echo_dc_13);
					}

					if (echo_dc_14 != null)
					{
						writer.WritePropertyName("echo_dc_14");
						writer.WriteValue((string)echo_dc_14);
					}

					if (echo_dc_15 != null)
					{
						writer.WritePropertyName("echo_dc_15");
						writer.WriteValue((string)echo_dc_15);
					}

					if (echo_dc_16 != null)
					{
						writer.WritePropertyName("echo_dc_16");
						writer.WriteValue((string)echo_dc_16);
					}

					if (echo_dc_17 != null)
					{
						writer.WritePropertyName("echo_dc_17");
						writer.WriteValue((string)echo_dc_17);
					}

					if (echo_dc_18 != null)
					{
						writer.WritePropertyName("echo_dc_18");
						writer.WriteValue((string)echo_dc_18);
					}

					if (echo_dc_19 != null)
					{
						writer.WritePropertyName("echo_dc_19");
						writer.WriteValue((string)echo_dc_19);
					}

					if (echo_dc_20 != null)
					{
						writer.WritePropertyName("echo_dc_20");
						writer.WriteValue((string)echo_dc_20);
					}

					if (order_restriction != null)
					{
						writer.WritePropertyName("order_restriction");
						writer.WriteValue((ulong)order_restriction);
					}

					if (compliance_text != null)
					{
						writer.WritePropertyName("compliance_text");
						writer.WriteValue((string)compliance_text);
					}

					if (intent_to_cross != null)
					{
						writer.WritePropertyName("intent_to_cross");
						writer.WriteValue((bool)intent_to_cross);
					}

					if (user_type != null)
					{
						writer.WritePropertyName("user_type");
						writer.WriteValue((ulong)user_type);
					}
			
                // Closes the object opened at the start, and every property block sits between the
                // two.
                writer.WriteEndObject();
                // Returns the whole buffer, which holds only this one object.
                return outputString.ToString();
        }


        /// <summary>
        /// Copies every set field into the given builder and returns the built message. The builder
        /// is not cleared first, and repeated fields are appended, so a builder that already holds
        /// parties, legs, attributes or autotool entries keeps them.
        /// </summary>
        public galrotor.order.NewOrderSingle LoadToProtobuf(galrotor.order.NewOrderSingle.Builder builder)
        {
			// A field is copied only when its wrapper exists and holds a value. A wrapper set from
			// a JSON null is left unset in the message.
			if ((sender_sub_id != null) && (sender_sub_id.HasValue)) {
				// Plain strings go into the builder unchanged.
				builder.SenderSubId = sender_sub_id.Value;
			}

			if ((sender_location_id != null) && (sender_location_id.HasValue)) {
				builder.SenderLocationId = sender_location_id.Value;
			}

			if ((order_id != null) && (order_id.HasValue)) {
				// The id string is split into two 64-bit halves for the Uuid message. GetGuidHiLo
				// sets the hi and lo values, which start at zero.
				var order_id_builder = galrotor.order.Uuid.CreateBuilder();
				ulong order_id_currenttest4 = 0;
				ulong order_id_currenttest5 = 0;
				ApiUtils.GetGuidHiLo((string)order_id, ref order_id_currenttest4, ref order_id_currenttest5);
				order_id_builder.SetHi(order_id_currenttest4);
				order_id_builder.SetLo(order_id_currenttest5);
				builder.OrderId = order_id_builder.Build();
			}

			if ((parent_order_id != null) && (parent_order_id.HasValue)) {
				var parent_order_id_builder = galrotor.order.Uuid.CreateBuilder();
				ulong parent_order_id_currenttest4 = 0;
				ulong parent_order_id_currenttest5 = 0;
				// Same hi/lo conversion as order_id, assigned to ParentOrderId.
				ApiUtils.GetGuidHiLo((string)parent_order_id, ref parent_order_id_currenttest4, ref parent_order_id_currenttest5);
				parent_order_id_builder.SetHi(parent_order_id_currenttest4);
				parent_order_id_builder.SetLo(parent_order_id_currenttest5);
				builder.ParentOrderId = parent_order_id_builder.Build();
			}

			if ((appl_id != null) && (appl_id.HasValue)) {
				var appl_id_builder = galrotor.order.Uuid.CreateBuilder();
				ulong appl_id_currenttest4 = 0;
				ulong appl_id_currenttest5 = 0;
				// Same hi/lo conversion, assigned to ApplId.
				ApiUtils.GetGuidHiLo((string)appl_id, ref appl_id_currenttest4, ref appl_id_currenttest5);
				appl_id_builder.SetHi(appl_id_currenttest4);
				appl_id_builder.SetLo(appl_id_currenttest5);
				builder.ApplId = appl_id_builder.Build();
			}

			if ((cl_ord_id != null) && (cl_ord_id.HasValue)) {
				// The explicit cast reads the wrapped number once HasValue has been checked.
				builder.ClOrdId = (ulong)cl_ord_id;
			}

			if ((account != null) && (account.HasValue)) {
				builder.Account = account.Value;
			}

			if ((ord_type != null) && (ord_type.HasValue)) {
				// The cast keeps the numeric value, so the SDK enum and the protobuf enum must
				// share numbering.
				builder.OrdType = (galrotor.order.enums.OrdType)ord_type;
			}

			if ((price != null) && (price.HasValue)) {
				// The decimal is narrowed to double for the wire, so values such as 0.1 are sent
				// as the nearest double.
				builder.Price = (double)price.Value.Value;
			}

			if ((order_qty != null) && (order_qty.HasValue)) {
				// Narrowed like price: 12345678901234567.89 arrives as about
				// 1.2345678901234568E16.
				builder.OrderQty = (double)order_qty.Value.Value;
			}

			if ((time_in_force != null) && (time_in_force.HasValue)) {
				builder.TimeInForce = (galrotor.order.enums.TimeInForce)time_in_force;
			}

			if ((stop_px != null) && (stop_px.HasValue)) {
				builder.StopPx = (double)stop_px.Value.Value;
			}

			if ((min_qty != null) && (min_qty.HasValue)) {
				builder.MinQty = (double)min_qty.Value.Value;
			}

			if ((deprecated_max_show != null) && (deprecated_max_show.HasValue)) {
				builder.DeprecatedMaxShow = (double)deprecated_max_show.Value.Value;
			}

			if ((position_effect != null) && (position_effect.HasValue)) {
				builder.PositionEffect = (galrotor.order.enums.PositionEffect)position_effect;
			}

			if ((expire_date != null) && (expire_date.HasValue)) {
				builder.ExpireDate = (ulong)expire_date;
			}

			// Nullable<bool> needs only a null check. The cast reads its value once it is known to
			// be present.
			if ((manual_order_indicator != null)) {
				builder.ManualOrderIndicator = (bool)manual_order_indicator;
			}

			if ((cust_order_capacity != null) && (cust_order_capacity.HasValue)) {
				builder.CustOrderCapacity = (galrotor.order.enums.CustOrderCapacity)cust_order_capacity;
			}

			if ((order_capacity != null) && (order_capacity.HasValue)) {
				builder.OrderCapacity = (galrotor.order.enums.OrderCapacity)order_capacity;
			}

			if ((side != null) && (side.HasValue)) {
				// OrderSide crosses into galrotor.order.enums.Side by its number.
				builder.Side = (galrotor.order.enums.Side)side;
			}

			if ((instrument_id != null) && (instrument_id.HasValue)) {
				builder.InstrumentId = (ulong)instrument_id;
			}

			if ((user_id != null) && (user_id.HasValue)) {
				builder.UserId = (ulong)user_id;
			}

			if ((account_id != null) && (account_id.HasValue)) {
				builder.AccountId = (ulong)account_id;
			}

			if ((connection_id != null) && (connection_id.HasValue)) {
				builder.ConnectionId = (ulong)connection_id;
			}

			if ((time_sent != null) && (time_sent.HasValue)) {
				builder.TimeSent = (ulong)time_sent;
			}

			// CreateBuilderForType gives a new, empty builder, so a UserParameters message already
			// on the builder is replaced, not merged.
			if (user_parameters != null) {
				// The sub-builder comes from the builder's current sub-message type, and the
				// sub-object fills it and returns the built sub-message.
				builder.UserParameters = user_parameters.LoadToProtobuf(builder.UserParameters.CreateBuilderForType());
			}

			if ((order_stimulus_received_oc != null) && (order_stimulus_received_oc.HasValue)) {
				builder.OrderStimulusReceivedOc = (ulong)order_stimulus_received_oc;
			}

			if ((order_stimulus_received_algo != null) && (order_stimulus_received_algo.HasValue)) {
				builder.OrderStimulusReceivedAlgo = (ulong)order_stimulus_received_algo;
			}

			if ((order_stimulus_response_sent_algo != null) && (order_stimulus_response_sent_algo.HasValue)) {
				builder.OrderStimulusResponseSentAlgo = (ulong)order_stimulus_response_sent_algo;
			}

			if ((auth_token != null) && (auth_token.HasValue)) {
				builder.AuthToken = auth_token.Value;
			}

			if (ase_order_info != null) {
				// Same pattern as user_parameters: an AseOrderInfo already on the builder is
				// replaced by one built only from this object.
				builder.AseOrderInfo = ase_order_info.LoadToProtobuf(builder.AseOrderInfo.CreateBuilderForType());
			}

			if ((source != null) && (source.HasValue)) {
				// OrderSource crosses into galrotor.order.enums.Source by number.
				builder.Source = (galrotor.order.enums.Source)source;
			}

			if ((security_desc != null) && (security_desc.HasValue)) {
				builder.SecurityDesc = security_desc.Value;
			}

			if ((algo_instrument_id != null) && (algo_instrument_id.HasValue)) {
				builder.AlgoInstrumentId = (ulong)algo_instrument_id;
			}

			if ((exec_inst != null) && (exec_inst.HasValue)) {
				builder.ExecInst = (galrotor.order.enums.ExecInst)exec_inst;
			}

			if ((algo_type != null) && (algo_type.HasValue)) {
				builder.AlgoType = (galrotor.order.enums.AlgoType)algo_type;
			}

			if ((algo_exec_flag != null) && (algo_exec_flag.HasValue)) {
				builder.AlgoExecFlag = (galrotor.order.enums.AlgoExecFlag)algo_exec_flag;
			}

			if ((display_qty != null) && (display_qty.HasValue)) {
				builder.DisplayQty = (double)display_qty.Value.Value;
			}

			if ((sim_party_id != null) && (sim_party_id.HasValue)) {
				builder.SimPartyId = (ulong)sim_party_id;
			}

			if ((market_id != null) && (market_id.HasValue)) {
				// MarketId becomes galrotor.order.enums.TTMarketID by number.
				builder.MarketId = (galrotor.order.enums.TTMarketID)market_id;
			}

			if ((price_deviation != null) && (price_deviation.HasValue)) {
				// The signed value is copied as int with no range change.
				builder.PriceDeviation = (int)price_deviation;
			}

			if ((primary_market_id != null) && (primary_market_id.HasValue)) {
				// Same MarketId-to-TTMarketID cast as market_id.
				builder.PrimaryMarketId = (galrotor.order.enums.TTMarketID)primary_market_id;
			}

			if ((contingency_type != null) && (contingency_type.HasValue)) {
				builder.ContingencyType = (galrotor.order.enums.ContingencyType)contingency_type;
			}

			if ((no_market != null)) {
				// A false value is still assigned, because only a null bool? is skipped.
				builder.NoMarket = (bool)no_market;
			}

			if ((non_matching != null)) {
				builder.NonMatching = (bool)non_matching;
			}

			if ((preferred_server != null) && (preferred_server.HasValue)) {
				builder.PreferredServer = preferred_server.Value;
			}

			if ((synthetic_type != null) && (synthetic_type.HasValue)) {
				builder.SyntheticType = (galrotor.order.enums.SyntheticOrderType)synthetic_type;
			}

			if ((cross_id != null) && (cross_id.HasValue)) {
				var cross_id_builder = galrotor.order.Uuid.CreateBuilder();
				ulong cross_id_currenttest4 = 0;
				ulong cross_id_currenttest5 = 0;
				ApiUtils.GetGuidHiLo((string)cross_id, ref cross_id_currenttest4, ref cross_id_currenttest5);
				cross_id_builder.SetHi(cross_id_currenttest4);
				cross_id_builder.SetLo(cross_id_currenttest5);
				// Same hi/lo conversion, assigned to CrossId.
				builder.CrossId = cross_id_builder.Build();
			}

			if ((cross_type != null) && (cross_type.HasValue)) {
				builder.CrossType = (galrotor.order.enums.CrossType)cross_type;
			}

			if ((compliance_id != null) && (compliance_id.HasValue)) {
				builder.ComplianceId = (ulong)compliance_id;
			}

			if ((crossing_order_prevention_action_type != null) && (crossing_order_prevention_action_type.HasValue)) {
				builder.CrossingOrderPreventionActionType = (galrotor.order.enums.CrossingOrderPreventionActionType)crossing_order_prevention_action_type;
			}

			if ((leaves_qty != null) && (leaves_qty.HasValue)) {
				builder.LeavesQty = (double)leaves_qty.Value.Value;
			}

			if ((price_sequence != null) && (price_sequence.HasValue)) {
				builder.PriceSequence = (ulong)price_sequence;
			}

			if ((instrument_version != null) && (instrument_version.HasValue)) {
				builder.InstrumentVersion = (ulong)instrument_version;
			}

			// A null or empty array adds nothing. Elements already on the builder stay, and these
			// are added after them.
			if (parties?.Length > 0) {
				// Each element is built into its own message and appended in array order.
				foreach (Parties o in parties) {
					// Each element gets its own builder, so no state passes between elements.
					var o_builder = galrotor.order.Parties.CreateBuilder();
					// The return value is not used. The element is taken from o_builder
					// afterwards, so the element's loader must fill the builder it is given.
					o.LoadToProtobuf(o_builder);
					// AddParties appends, so the message keeps array order.
					builder.AddParties(o_builder.Build());
				}
			}

			if ((order_sequence != null) && (order_sequence.HasValue)) {
				builder.OrderSequence = (ulong)order_sequence;
			}

			if ((suppress_qty_change != null)) {
				builder.SuppressQtyChange = (bool)suppress_qty_change;
			}

			if ((broker_id != null) && (broker_id.HasValue)) {
				builder.BrokerId = (ulong)broker_id;
			}

			if ((best_market_price != null) && (best_market_price.HasValue)) {
				builder.BestMarketPrice = (double)best_market_price.Value.Value;
			}

			if ((mdrc_recv_time != null) && (mdrc_recv_time.HasValue)) {
				builder.MdrcRecvTime = (ulong)mdrc_recv_time;
			}

			if ((aggressor_indicator != null)) {
				builder.AggressorIndicator = (bool)aggressor_indicator;
			}

			if (instrument_legs?.Length > 0) {
				foreach (InstrumentLeg o in instrument_legs) {
					var o_builder = galrotor.order.InstrumentLeg.CreateBuilder();
					o.LoadToProtobuf(o_builder);
					// Appended after any legs the builder already holds.
					builder.AddInstrumentLegs(o_builder.Build());
				}
			}

			if ((staged_order_id != null) && (staged_order_id.HasValue)) {
				var staged_order_id_builder = galrotor.order.Uuid.CreateBuilder();
				ulong staged_order_id_currenttest4 = 0;
				ulong staged_order_id_currenttest5 = 0;
				ApiUtils.GetGuidHiLo((string)staged_order_id, ref staged_order_id_currenttest4, ref staged_order_id_currenttest5);
				staged_order_id_builder.SetHi(staged_order_id_currenttest4);
				staged_order_id_builder.SetLo(staged_order_id_currenttest5);
				// Same hi/lo conversion, assigned to StagedOrderId.
				builder.StagedOrderId = staged_order_id_builder.Build();
			}

			if ((queue_holder != null) && (queue_holder.HasValue)) {
				builder.QueueHolder = (galrotor.order.enums.QueueHolderEnabled)queue_holder;
			}

			if ((filter_id != null) && (filter_id.HasValue)) {
				builder.FilterId = (ulong)filter_id;
			}

			if ((calculate_epiq != null)) {
				builder.CalculateEpiq = (bool)calculate_epiq;
			}

			if ((text != null) && (text.HasValue)) {
				builder.Text = text.Value;
			}

			if ((text_tt != null) && (text_tt.HasValue)) {
				builder.TextTt = text_tt.Value;
			}

			if ((prime != null)) {
				builder.Prime = (bool)prime;
			}

			if ((trading_session_sub_id != null) && (trading_session_sub_id.HasValue)) {
				// Cast by number into TradingSessionSubID.
				builder.TradingSessionSubId = (galrotor.order.enums.TradingSessionSubID)trading_session_sub_id;
			}

			if ((mock != null)) {
				builder.Mock = (bool)mock;
			}

			if (retry_instructions != null) {
				// Built from an empty sub-builder, so a RetryInstructions already on the builder
				// is replaced.
				builder.RetryInstructions = retry_instructions.LoadToProtobuf(builder.RetryInstructions.CreateBuilderForType());
			}

			if ((sniper != null) && (sniper.HasValue)) {
				builder.Sniper = (galrotor.order.enums.SniperEnabled)sniper;
			}

			if ((fix_cl_ord_id != null) && (fix_cl_ord_id.HasValue)) {
				builder.FixClOrdId = fix_cl_ord_id.Value;
			}

			if ((fix_orig_cl_ord_id != null) && (fix_orig_cl_ord_id.HasValue)) {
				builder.FixOrigClOrdId = fix_orig_cl_ord_id.Value;
			}

			if ((account_override != null) && (account_override.HasValue)) {
				builder.AccountOverride = account_override.Value;
			}

			if ((cancel_replace_prev_order_id != null) && (cancel_replace_prev_order_id.HasValue)) {
				var cancel_replace_prev_order_id_builder = galrotor.order.Uuid.CreateBuilder();
				ulong cancel_replace_prev_order_id_currenttest4 = 0;
				ulong cancel_replace_prev_order_id_currenttest5 = 0;
				ApiUtils.GetGuidHiLo((string)cancel_replace_prev_order_id, ref cancel_replace_prev_order_id_currenttest4, ref cancel_replace_prev_order_id_currenttest5);
				cancel_replace_prev_order_id_builder.SetHi(cancel_replace_prev_order_id_currenttest4);
				cancel_replace_prev_order_id_builder.SetLo(cancel_replace_prev_order_id_currenttest5);
				// Same hi/lo conversion, assigned to CancelReplacePrevOrderId.
				builder.CancelReplacePrevOrderId = cancel_replace_prev_order_id_builder.Build();
			}

			if ((transact_time != null) && (transact_time.HasValue)) {
				builder.TransactTime = (ulong)transact_time;
			}

			if ((order_origination != null) && (order_origination.HasValue)) {
				builder.OrderOrigination = (galrotor.order.enums.OrderOrigination)order_origination;
			}

			if (order_attributes?.Length > 0) {
				foreach (OrderAttributes o in order_attributes) {
					var o_builder = galrotor.order.OrderAttributes.CreateBuilder();
					o.LoadToProtobuf(o_builder);
					// Appended after any attributes the builder already holds.
					builder.AddOrderAttributes(o_builder.Build());
				}
			}

			if ((user_disconnect_action != null) && (user_disconnect_action.HasValue)) {
				builder.UserDisconnectAction = (galrotor.order.enums.UserDisconnectAction)user_disconnect_action;
			}

			if ((cust_defaults_profile_id != null) && (cust_defaults_profile_id.HasValue)) {
				builder.CustDefaultsProfileId = (ulong)cust_defaults_profile_id;
			}

			if ((giveup != null) && (giveup.HasValue)) {
				builder.Giveup = giveup.Value;
			}

			if ((fixadapter_comp_id != null) && (fixadapter_comp_id.HasValue)) {
				builder.FixadapterCompId = fixadapter_comp_id.Value;
			}

			if ((text_a != null) && (text_a.HasValue)) {
				builder.TextA = text_a.Value;
			}

			if ((text_b != null) && (text_b.HasValue)) {
				builder.TextB = text_b.Value;
			}

			if ((text_c != null) && (text_c.HasValue)) {
				builder.TextC = text_c.Value;
			}

			if ((echo_dc_1 != null) && (echo_dc_1.HasValue)) {
				builder.EchoDc1 = echo_dc_1.Value;
			}

			if ((echo_dc_2 != null) && (echo_dc_2.HasValue)) {
				builder.EchoDc2 = echo_dc_2.Value;
			}

			if ((echo_dc_3 != null) && (echo_dc_3.HasValue)) {
				builder.EchoDc3 = echo_dc_3.Value;
			}

			if ((echo_dc_4 != null) && (echo_dc_4.HasValue)) {
				builder.EchoDc4 = echo_dc_4.Value;
			}

			if ((echo_dc_5 != null) && (echo_dc_5.HasValue)) {
				builder.EchoDc5 = echo_dc_5.Value;
			}

			if ((echo_dc_6 != null) && (echo_dc_6.HasValue)) {
				builder.EchoDc6 = echo_dc_6.Value;
			}

			if ((echo_dc_7 != null) && (echo_dc_7.HasValue)) {
				builder.EchoDc7 = echo_dc_7.Value;
			}

			if ((echo_dc_8 != null) && (echo_dc_8.HasValue)) {
				builder.EchoDc8 = echo_dc_8.Value;
			}

			if ((echo_dc_9 != null) && (echo_dc_9.HasValue)) {
				builder.EchoDc9 = echo_dc_9.Value;
			}

			if ((echo_dc_10 != null) && (echo_dc_10.HasValue)) {
				builder.EchoDc10 = echo_dc_10.Value;
			}

			if ((self_match_prevention_id != null) && (self_match_prevention_id.HasValue)) {
				builder.SelfMatchPreventionId = self_match_prevention_id.Value;
			}

			if ((deprecated_smp_instruction != null) && (deprecated_smp_instruction.HasValue)) {
				builder.DeprecatedSmpInstruction = deprecated_smp_instruction.Value;
			}

			if ((pass_to_group_id != null) && (pass_to_group_id.HasValue)) {
				builder.PassToGroupId = (ulong)pass_to_group_id;
			}

			if ((self_match_prevention_instruction != null) && (self_match_prevention_instruction.HasValue)) {
				builder.SelfMatchPreventionInstruction = (galrotor.order.enums.SMPInstructionType)self_match_prevention_instruction;
			}

			if ((algo_id != null) && (algo_id.HasValue)) {
				builder.AlgoId = (ulong)algo_id;
			}

			if (autotool_order_infos?.Length > 0) {
				foreach (braredex.messages.autotools.AutotoolOrder o in autotool_order_infos) {
					// The element builder comes from galrotor.autotools, not galrotor.order.
					var o_builder = galrotor.autotools.AutotoolOrder.CreateBuilder();
					o.LoadToProtobuf(o_builder);
					builder.AddAutotoolOrderInfos(o_builder.Build());
				}
			}

			if ((linked_order_id != null) && (linked_order_id.HasValue)) {
				var linked_order_id_builder = galrotor.order.Uuid.CreateBuilder();
				ulong linked_order_id_currenttest4 = 0;
				ulong linked_order_id_currenttest5 = 0;
				ApiUtils.GetGuidHiLo((string)linked_order_id, ref linked_order_id_currenttest4, ref linked_order_id_currenttest5);
				linked_order_id_builder.SetHi(linked_order_id_currenttest4);
				linked_order_id_builder.SetLo(linked_order_id_currenttest5);
				// Same hi/lo conversion, assigned to LinkedOrderId.
				builder.LinkedOrderId = linked_order_id_builder.Build();
			}

			if ((ttint_disclosed_qty != null) && (ttint_disclosed_qty.HasValue)) {
				// Narrowed from decimal to double like the other quantities.
				builder.TtintDisclosedQty = (double)ttint_disclosed_qty.Value.Value;
			}

			if ((fast_cross_id != null) && (fast_cross_id.HasValue)) {
				builder.FastCrossId = (ulong)fast_cross_id;
			}

			if ((handl_inst != null) && (handl_inst.HasValue)) {
				builder.HandlInst = (galrotor.order.enums.HandlInst)handl_inst;
			}

			if ((reduced_change_count != null) && (reduced_change_count.HasValue)) {
				// The value is passed through without a cast, as uint for both this field and
				// client_ip.
				builder.ReducedChangeCount = reduced_change_count.Value.Value;
			}

			if ((price_deviation_base_price != null) && (price_deviation_base_price.HasValue)) {
				builder.PriceDeviationBasePrice = (double)price_deviation_base_price.Value.Value;
			}

			if ((expire_time != null) && (expire_time.HasValue)) {
				builder.ExpireTime = (ulong)expire_time;
			}

			if (price_reasonability_info != null) {
				// Built from an empty sub-builder, replacing any PriceReasonabilityInfo already
				// present.
				builder.PriceReasonabilityInfo = price_reasonability_info.LoadToProtobuf(builder.PriceReasonabilityInfo.CreateBuilderForType());
			}

			if ((client_ip != null) && (client_ip.HasValue)) {
				// The uint inside the wrapper is copied as is.
				builder.ClientIp = client_ip.Value.Value;
			}

			if ((synthetic_parent_instrument_id != null) && (synthetic_parent_instrument_id.HasValue)) {
				builder.SyntheticParentInstrumentId = (ulong)synthetic_parent_instrument_id;
			}

			if ((cust_order_handling_inst != null) && (cust_order_handling_inst.HasValue)) {
				builder.CustOrderHandlingInst = (galrotor.order.enums.CustOrderHandlingInst)cust_order_handling_inst;
			}

			if ((vendor_defined_field_1 != null) && (vendor_defined_field_1.HasValue)) {
				builder.VendorDefinedField1 = vendor_defined_field_1.Value;
			}

			if ((vendor_defined_field_2 != null) && (vendor_defined_field_2.HasValue)) {
				builder.VendorDefinedField2 = vendor_defined_field_2.Value;
			}

			if ((vendor_defined_field_3 != null) && (vendor_defined_field_3.HasValue)) {
				builder.VendorDefinedField3 = vendor_defined_field_3.Value;
			}

			if ((vendor_defined_field_4 != null) && (vendor_defined_field_4.HasValue)) {
				builder.VendorDefinedField4 = vendor_defined_field_4.Value;
			}

			if ((vendor_defined_field_5 != null) && (vendor_defined_field_5.HasValue)) {
				builder.VendorDefinedField5 = vendor_defined_field_5.Value;
			}

			if ((synthetic_parent_user_id != null) && (synthetic_parent_user_id.HasValue)) {
				builder.SyntheticParentUserId = (ulong)synthetic_parent_user_id;
			}

			if ((organization != null) && (organization.HasValue)) {
				builder.Organization = organization.Value;
			}

			if ((original_group_id != null) && (original_group_id.HasValue)) {
				builder.OriginalGroupId = (ulong)original_group_id;
			}

			if (echo_client_data != null) {
				// Built from an empty sub-builder, replacing any EchoClientData already present.
				builder.EchoClientData = echo_client_data.LoadToProtobuf(builder.EchoClientData.CreateBuilderForType());
			}

			if ((originating_user_id != null) && (originating_user_id.HasValue)) {
				builder.OriginatingUserId = (ulong)originating_user_id;
			}

			if ((curr_user_id != null) && (curr_user_id.HasValue)) {
				builder.CurrUserId = (ulong)curr_user_id;
			}

			if ((linked_instrument_id != null) && (linked_instrument_id.HasValue)) {
				builder.LinkedInstrumentId = (ulong)linked_instrument_id;
			}

			if ((perf_attribute != null) && (perf_attribute.HasValue)) {
				builder.PerfAttribute = (ulong)perf_attribute;
			}

			if ((trading_strategy != null) && (trading_strategy.HasValue)) {
				builder.TradingStrategy = (galrotor.order.enums.TradingStrategy)trading_strategy;
			}

			if ((reverse_spread != null) && (reverse_spread.HasValue)) {
				builder.ReverseSpread = (galrotor.order.enums.ReverseSpread)reverse_spread;
			}

			if ((echo_dc_11 != null) && (echo_dc_11.HasValue)) {
				builder.EchoDc11 = echo_dc_11.Value;
			}

			if ((echo_dc_12 != null) && (echo_dc_12.HasValue)) {
				builder.EchoDc12 = echo_dc_12.Value;
			}

			if ((echo_dc_13 != null) && (echo_dc_13.HasValue)) {
				builder.EchoDc13 = echo_dc_13.Value;
			}

			if ((echo_dc_14 != null) && (echo_dc_14.HasValue)) {
				builder.EchoDc14 = echo_dc_14.Value;
			}

			if ((echo_dc_15 != null) && (echo_dc_15.HasValue)) {
				builder.EchoDc15 = echo_dc_15.Value;
			}

			if ((echo_dc_16 != null) && (echo_dc_16.HasValue)) {
				builder.EchoDc16 = echo_dc_16.Value;
			}

			if ((echo_dc_17 != null) && (echo_dc_17.HasValue)) {
				builder.EchoDc17 = echo_dc_17.Value;
			}

			if ((echo_dc_18 != null) && (echo_dc_18.HasValue)) {
				builder.EchoDc18 = echo_dc_18.Value;
			}

			if ((echo_dc_19 != null) && (echo_dc_19.HasValue)) {
				builder.EchoDc19 = echo_dc_19.Value;
			}

			if ((echo_dc_20 != null) && (echo_dc_20.HasValue)) {
				builder.EchoDc20 = echo_dc_20.Value;
			}

			if ((order_restriction != null) && (order_restriction.HasValue)) {
				// OrderRestrictionType crosses into galrotor.order.enums.OrderRestriction by
				// number.
				builder.OrderRestriction = (galrotor.order.enums.OrderRestriction)order_restriction;
			}

			if ((compliance_text != null) && (compliance_text.HasValue)) {
				builder.ComplianceText = compliance_text.Value;
			}

			if ((intent_to_cross != null)) {
				builder.IntentToCross = (bool)intent_to_cross;
			}

			if ((user_type != null) && (user_type.HasValue)) {
				// Last property copied. Nothing after this changes the builder before Build.
				builder.UserType = (galrotor.order.enums.UserType)user_type;
			}
	
			// Build is called on the caller's builder, so required fields missing on the protobuf
			// side surface here and not earlier.
			return builder.Build();
        }
    }
}
