
/*
 * Holds the fields of one execution report as settable properties and renders the object as JSON
 * on request. Nearly every scalar is wrapped in a Nullable type, a nullable enum or a bool?, so
 * each field can be left unset rather than carrying a default such as 0 or false. Callers assign
 * whichever properties apply, in any order, and then call ToString or AsJson. Both of those end in
 * OutputAsJson, and AsJson wraps its result under an "ExecutionReport" key.
 */
using braredex.messages.autotools;
namespace braredex.messages.order
{
	internal partial class ExecutionReport : TTMessageType.ITTMessage
	{
		/// <summary>
		/// Every property here is an auto-property with a public getter and setter and no
		/// initializer, so each one keeps its type's default until it is assigned. Nothing in the
		/// class checks a value or the relations between values, for example whether cum_qty plus
		/// leaves_qty equals order_qty.
		/// </summary>
		public NullableString sender_sub_id { get; set; }
		public NullableString order_id { get; set; }
		public NullableString parent_order_id { get; set; }
		public NullableString appl_id { get; set; }
		/// <summary>
		/// This is held as an unsigned 64-bit number, while secondary_cl_ord_id,
		/// correlation_cl_ord_id and fix_cl_ord_id are strings. Moving a value between the numeric
		/// and string forms needs an explicit conversion.
		/// </summary>
		public NullableUInt64 cl_ord_id { get; set; }
		public NullableString account { get; set; }
		/// <summary>
		/// A nullable enum has a null state that is separate from every member, including a member
		/// whose value is 0. A check for "not set" must therefore test for null and not compare
		/// against a member.
		/// </summary>
		public OrderType? ord_type { get; set; }
		/// <summary>
		/// Prices and quantities use decimal, which stores base-10 fractions exactly. For example,
		/// 0.1 plus 0.2 gives exactly 0.3, where double arithmetic would not, so sums such as
		/// cum_qty plus leaves_qty can be compared for equality.
		/// </summary>
		public NullableDecimal price { get; set; }
		public NullableDecimal last_px { get; set; }
		public NullableDecimal order_qty { get; set; }
		public NullableDecimal leaves_qty { get; set; }
		public NullableDecimal cum_qty { get; set; }
		public TimeInForce? time_in_force { get; set; }
		public NullableDecimal stop_px { get; set; }
		public NullableDecimal min_qty { get; set; }
		public NullableDecimal deprecated_max_show { get; set; }
		public PositionEffect? position_effect { get; set; }
		public NullableUInt64 expire_date { get; set; }
		/// <summary>
		/// A bool? has three states: true, false and null. Code that reads this field and similar
		/// flags must decide how to treat null and must not read it as false.
		/// </summary>
		public bool? manual_order_indicator { get; set; }
		public CustOrderCapacity? cust_order_capacity { get; set; }
		public OrderCapacity? order_capacity { get; set; }
		public OrderSide? side { get; set; }
		public MultiLegReportingType? multi_leg_reporting_type { get; set; }
		public NullableString text { get; set; }
		public ExecType? exec_type { get; set; }
		public OrdStatus? ord_status { get; set; }
		public OrderRejectReason? ord_rej_reason { get; set; }
		/// <summary>
		/// Fields whose names mark times or dates, such as time_sent and transact_time, are stored
		/// as NullableUInt64 integers. The class itself fixes no unit or epoch for them.
		/// </summary>
		public NullableUInt64 time_sent { get; set; }
		public ExecRestatementReason? exec_restatement_reason { get; set; }
		public NullableUInt64 transact_time { get; set; }
		public NullableString security_id { get; set; }
		public NullableString exec_id { get; set; }
		public NullableUInt64 trade_date { get; set; }
		public NullableDecimal last_qty { get; set; }
		public NullableString secondary_order_id { get; set; }
		public NullableString secondary_cl_ord_id { get; set; }
		public NullableUInt64 instrument_id { get; set; }
		public NullableString security_desc { get; set; }
		public NullableUInt64 user_id { get; set; }
		public NullableUInt64 account_id { get; set; }
		public NullableUInt64 connection_id { get; set; }
		public NullableUInt64 order_sequence { get; set; }
		public NullableUInt64 leg_fill_sequence { get; set; }
		public NullableDecimal delta_qty { get; set; }
		public NullableUInt64 parent_instrument_id { get; set; }
		public NullableString exch_order_assoc { get; set; }
		/// <summary>
		/// Unlike its neighbours, this property has no ? and no Nullable wrapper. Its unset state
		/// is therefore whatever default UserParameters has. extended_reject_reason,
		/// retry_instructions and echo_client_data follow the same pattern.
		/// </summary>
		public UserParameters user_parameters { get; set; }
		public NullableUInt64 received_from_exchange { get; set; }
		public NullableUInt64 order_stimulus_received_oc { get; set; }
		public NullableUInt64 order_stimulus_response_sent_oc { get; set; }
		public NullableUInt64 order_stimulus_received_algo { get; set; }
		public NullableUInt64 order_stimulus_response_sent_algo { get; set; }
		public OrderSource? source { get; set; }
		public NullableString correlation_cl_ord_id { get; set; }
		public NullableUInt64 curr_user_id { get; set; }
		public bool? manual_fill { get; set; }
		public NullableUInt64 algo_instrument_id { get; set; }
		public RejectSource? reject_source { get; set; }
		public RejectReason extended_reject_reason { get; set; }

		public NullableUInt64 order_received_oc { get; set; }
		public NullableUInt64 time_sent_exchange { get; set; }
		public NullableDecimal display_qty { get; set; }
		public NullableDecimal refresh_qty { get; set; }
		public SynthStatus? synth_status { get; set; }

		public NullableUInt64 sim_party_id { get; set; }
		public MarketId? market_id { get; set; }
		/// <summary>
		/// Array properties such as parties, fills_grp and instrument_legs start out null. An empty
		/// array and a null array are different values, so readers have to handle both before they
		/// iterate.
		/// </summary>
		public Parties[] parties { get; set; }

		public NullableUInt32 order_state { get; set; }
		public SyntheticOrderType? synthetic_type { get; set; }
		
		public NullableString exec_ref_id { get; set; }
		public NullableString secondary_exec_id { get; set; }
		public NullableDecimal exch_order_qty { get; set; }
		public NullableDecimal exch_leaves_qty { get; set; }
		public NullableDecimal exch_cum_qty { get; set; }
		public NullableString self_match_prevention_id { get; set; }
		public FillsGrp[] fills_grp { get; set; }
		public AlgoType? algo_type { get; set; }
		public ExecInst? exec_inst { get; set; }
		public ContingencyType? contingency_type { get; set; }
		public NullableString cross_id { get; set; }
		public CrossType? cross_type { get; set; }
		public NullableUInt64 revision_no { get; set; }
		
		public MarketId? primary_market_id { get; set; }

		public NullableString trade_report_id { get; set; }
		public bool? otc_indicator { get; set; }

		public NullableString appl_msg_id { get; set; }
		public NullableString secondary_report_id { get; set; }
		public NullableUInt64 order_properties { get; set; }

		public TrdType? trade_type { get; set; }
		public NullableUInt64 compliance_id { get; set; }
		public bool? persistent { get; set; }

		/// <summary>
		/// creation_date is a string, whereas trade_date and expire_date are 64-bit numbers. The
		/// date fields therefore cannot be compared with each other without a conversion.
		/// </summary>
		public NullableString creation_date { get; set; }

		public CrossingOrderPreventionActionType? crossing_order_prevention_action_type { get; set; }
		public NullableUInt64 client_time_sent { get; set; }

		public NullableDecimal last_par_px { get; set; }
		public NullableDecimal avg_px { get; set; }
		public NullableUInt64 exch_sequence { get; set; }
		public NullableString trd_match_id { get; set; }
		public bool? release_working_qty_to_reserved { get; set; }
		public bool? suppress_qty_change { get; set; }

		public NullableUInt64 broker_id { get; set; }
		public NullableUInt64 internal_oc_data { get; set; }
		public NullableString oma_parent_order_id { get; set; }
		public bool? aggressor_indicator { get; set; }
		public NullableDecimal working_qty { get; set; }
		public NullableUInt64 claiming_user_id { get; set; }
		
		public bool? staged_order_indicator { get; set; }
		public NullableUInt64 mdrc_recv_time { get; set; }

		/// <summary>
		/// exch_ord_type uses the same OrderType enum as ord_type, so the two can be compared
		/// directly. The same pairing holds for exch_time_in_force with time_in_force,
		/// exch_ord_status with ord_status, exch_exec_type with exec_type, and exch_stop_px with
		/// stop_px.
		/// </summary>
		public OrderType? exch_ord_type { get; set; }

		public InstrumentLegExec[] instrument_legs { get; set; }

		public NullableString staged_order_id { get; set; }
		public NullableString staged_order_msg { get; set; }
		public StagedRoutingLevel? staged_routing_level { get; set; }
		public HandlInst? handl_inst { get; set; }
		public StagedOrderStatus? staged_order_status { get; set; }
		public NullableString sender_location_id { get; set; }
		public AotcBehavior? behavior { get; set; }

		public NullableString fill_update_request_id { get; set; }
		
		public bool? queued_order { get; set; }
		
		public NullableUInt64 pass_to_group_id { get; set; }
		public NullableUInt64 previous_pass_to_group_id { get; set; }
		/// <summary>
		/// order_pass_state further down is declared with this same OrderUpdateReason enum, so both
		/// fields accept exactly the same set of values.
		/// </summary>
		public OrderUpdateReason? order_update_reason { get; set; }

		public NullableUInt64 filter_id { get; set; }
		public bool? calculate_epiq { get; set; }
		public SMPInstructionType? self_match_prevention_instruction { get; set; }
		public NullableUInt64 original_group_id { get; set; }
		public bool? externally_created { get; set; }
		public SecurityIdSource? security_id_source { get; set; }
		public NullableString text_tt { get; set; }
		public NullableDecimal exch_cxl_qty { get; set; }
		public NullableUInt64 linked_instrument_id { get; set; }
		public TradingProtectionLimit? trading_protection_limit { get; set; }
		public NullableUInt64 curr_user_group_id { get; set; }
		public TradingSessionSubId? trading_session_sub_id { get; set; }
		public bool? mock { get; set; }
		public bool? confirmed { get; set; }
		public RetryInstructions retry_instructions { get; set; }

		//version 8						
		public NullableUInt64 trade_revision_no { get; set; }
		public NullableString alloc_id { get; set; }
		public bool? delta_er { get; set; }
		public NullableString fix_cl_ord_id { get; set; }
		/// <summary>
		/// Like fix_cl_ord_id, this field is a string, while orig_cl_ord_id and cl_ord_id hold the
		/// numeric form.
		/// </summary>
		public NullableString fix_orig_cl_ord_id { get; set; }
		public NullableString market_subtype { get; set; }
		public NullableUInt64 exch_received_from_oc { get; set; }

		//version 9
		public NullableString related_exec_id { get; set; }
		public NullableString cancel_replace_prev_order_id { get; set; }
		public bool? ack_following_timeout { get; set; }
		public OrderOrigination? order_origination { get; set; }
		public TrdRegPublicationReason? trd_reg_publication_reason { get; set; }
		// V9.4.7
		public LastLiquidityInd? last_liquidity_indicator { get; set; }
		public OrderAttributes[] order_attributes { get; set; }
		public NullableString trading_venue_trade_id_code { get; set; }
		public NullableString giveup { get; set; }
		public OrderRestrictionType? order_restriction { get; set; }
		public NullableUInt64 original_time_sent { get; set; }
		public NullableString fixadapter_comp_id { get; set; }
		public NullableString prev_exch_order_assoc { get; set; }
		public bool? non_matching { get; set; }
		public NullableString text_a { get; set; }
		public NullableString text_b { get; set; }
		public NullableString text_c { get; set; }
		/// <summary>
		/// The echo_dc fields are separate properties, with numbers 1 to 10 here and 11 to 20
		/// further down, rather than one array. Adding another slot means declaring a new property
		/// and extending whatever code serialises these fields.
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
		public NullableUInt64 algo_id { get; set; }

		public bool? cancel_on_disconnect { get; set; }
		public OrderUpdateReason? order_pass_state { get; set; }

		//version 10
		public NullableUInt64 recv_exch_seq { get; set; }
		public NullableString exch_seq_key { get; set; }
		
		public OrdStatus? exch_ord_status { get; set; }
		public NullableString unique_exec_id { get; set; }
		public AutotoolOrder[] autotool_order_infos { get; set; }
		
		public NullableString linked_order_id { get; set; }
		
		//version 11
		public bool? transaction_delay_indicator { get; set; }
		
		public NullableUInt64 cust_defaults_profile_id { get; set; }
		public NullableString account_override { get; set; }
		public NullableDecimal leg_cum_qty { get; set; }
		public ExtendedStagedOrderStatus? extended_staged_order_status { get; set; }
		
		public NullableDecimal pending_change_qty { get; set; }
		public NullableDecimal pending_change_price { get; set; }
		/// <summary>
		/// pending_cl_ord_id is numeric like cl_ord_id. It sits next to the decimal
		/// pending_change_qty and pending_change_price, so the three pending values can be set
		/// together.
		/// </summary>
		public NullableUInt64 pending_cl_ord_id { get; set; }
		
		// v6.30.0
		public NullableString order_profile_name { get; set; }
		public NullableString bulked_to_order_id { get; set; }
		
		/// <summary>
		/// This is a plain string array, unlike the NullableString used by bulked_to_order_id. Both
		/// the array itself and any of its elements may be null, and the same applies to
		/// stitched_from_order_ids, split_to_order_ids and
		/// trade_allocated_to_account_from_order_ids.
		/// </summary>
		public string[] bulked_from_order_ids { get; set; }

		public NullableUInt64 oc_version { get; set; }
		
		// v6.31.1
		public NullableUInt32 client_ip { get; set; }

		/// <summary>
		/// algo_server_interface_version and pending_execution_reason are nullable enums, so each
		/// one is either null or a single member of its enum.
		/// </summary>
		public AlgoVersionDescription? algo_server_interface_version { get; set; }
		public PendingExecutionReason? pending_execution_reason { get; set; }
		
		// v7.3.0
		public bool? post_trade_settle_info { get; set; }
		public TimeInForce? exch_time_in_force { get; set; }

		public NullableUInt64 synthetic_parent_instrument_id { get; set; }
		public NullableString vendor_defined_field_1 { get; set; }
		public NullableString vendor_defined_field_2 { get; set; }
		public NullableString vendor_defined_field_3 { get; set; }
		public NullableString vendor_defined_field_4 { get; set; }
		public NullableString vendor_defined_field_5 { get; set; }
		public CustOrderHandlingInst? cust_order_handling_inst { get; set; }
		public NullableString exchange_order_id { get; set; }
		public bool? unsolicited_recovery { get; set; }
		/// <summary>
		/// orig_cl_ord_id is numeric, whereas fix_orig_cl_ord_id is a string. Code that matches the
		/// two must convert between them.
		/// </summary>
		public NullableUInt64 orig_cl_ord_id { get; set; }
		public NullableString organization { get; set; }

		// v7.8.0
		public NullableUInt64 time_received_by_exchange { get; set; }

		// v7.11.0
		public bool? internal_staged_order_update { get; set; }
		/// <summary>
		/// position_transfer_qty and released_qty are decimal quantities, so they keep exact
		/// base-10 values just like order_qty and cum_qty.
		/// </summary>
		public NullableDecimal position_transfer_qty { get; set; }
		public bool? staged_order_locked { get; set; }

		// v7.16.1
		public NullableString stitched_to_order_id { get; set; }
		public string[] stitched_from_order_ids { get; set; }
		public string[] split_to_order_ids { get; set; }
		public NullableString split_from_order_id { get; set; }
		public NullableDecimal released_qty { get; set; }

		//v7.26.0
		public EchoClientData echo_client_data { get; set; }
		public bool? unconfirmed_exchange_status { get; set; }
		public VolatilityQuotedLegType? volatility_quoted_leg_type { get; set; }

		//v7.27.0
		public NullableUInt64 originating_user_id { get; set; }
		public NullableDecimal leg_avg_px { get; set; }
		public ReviewStatus? review_status { get; set; }
		public NullableUInt64 review_user_id { get; set; }
		public NullableUInt64 perf_attribute { get; set; }
		public NullableString side_trade_id { get; set; }

		//v7.28.0
		public NullableString secondary_cross_id { get; set; }
		public TradingStrategy? trading_strategy { get; set; }
		public ReverseSpread? reverse_spread { get; set; }
		public NullableUInt64 instrument_version { get; set; }

		//v8.1.0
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

		//v8.2.6
		public NullableUInt64 ofu_text_tt_modifier_id { get; set; }
		public NullableString account_type { get; set; }
		public NullableUInt64 otd_request_overrides_mask { get; set; }

		//v8.2.7
		public NullableString compliance_text { get; set; }

		//v8.2.8
		public NullableString trade_allocated_to_account_from_order_id { get; set; }
		public NullableString root_algo_order_id { get; set; }

		//v8.3.3
		public NullableUInt64 dequeue_to_exchange { get; set; }
		public NullableUInt64 dequeue_from_exchange { get; set; }
		public NullableString account_allocation_id { get; set; }
		public string[] trade_allocated_to_account_from_order_ids { get; set; }

		//v8.3.8
		public ExecType? exch_exec_type { get; set; }
		public NullableString orig_unique_exec_id { get; set; }

		//v8.3.9
		public NullableUInt64 last_amendment_time { get; set; }
		public FillReleaseStrategy? fill_release_strategy { get; set; }
		public bool? is_fully_released { get; set; }

		//v8.4.3
		public NullableUInt64 total_num_securities { get; set; }

		//v8.4.5
		public NullableString tt_smp_id { get; set; }

		//v8.5.5
		public bool? nvdr { get; set; }
		public bool? ttf { get; set; }

		//v8.6.3
		public UserType? user_type { get; set; }
		public AotcBehavior? tt_smp_instruction { get; set; }
		public bool? intent_to_cross { get; set; }

		//v8.7.4
		public NullableDecimal exch_stop_px { get; set; }

		//v8.7.5
		public bool? uses_synth_servers { get; set; }

		/// <summary>
		/// ToString delegates to AsJson, so string interpolation, logging and debugger display all
		/// produce the full JSON text. Each call serialises the object again, which costs time in
		/// proportion to the number of fields that are set.
		/// </summary>
		public override string ToString()
		{
			return AsJson();
		}

		/// <summary>
		/// AsJson places the output of OutputAsJson inside an outer object whose one key is the
		/// class name, with a space after the colon. For example, if OutputAsJson returned
		/// {"order_id":"A"}, the result would be {"ExecutionReport": {"order_id":"A"}}. The result
		/// is valid JSON only if OutputAsJson itself returns a JSON value.
		/// </summary>
		public override string AsJson()
		{
			return "{\"ExecutionReport\": " + OutputAsJson() + "}";
		}
	}
}
