/*
 * Fills an execution report from JSON by walking a Newtonsoft JsonTextReader one token at a time.
 * It remembers the last property name and picks the target field from that name together with the
 * kind of value token that follows it. Strings, booleans, numbers and nulls are converted in place
 * into the message's nullable wrappers, nullable fields and enum casts, and names with no branch
 * leave their fields as they were. Nested objects go to their own LoadFromJson on the same reader,
 * and arrays are read element by element into new arrays. Reading stops at the first closing brace
 * met at this object's level.
 */
using System;
using static braredex.messages.TTMessageType;
using Google.ProtocolBuffers;
using System.Collections.Generic;
using System.Linq;
using braredex.messages.autotools;
using Newtonsoft.Json;


namespace braredex.messages.order
{

	// Execution report
	partial class ExecutionReport : TTMessageType.ITTMessage
	{

		/// <summary>
		/// Loads this report in place from the reader and returns with the reader on this object's
		/// EndObject token, or earlier if the input runs out, when Read returns false. The reader
		/// is only advanced, never replaced, so the caller sees its final position. Fields are not
		/// cleared first: loading into a used instance keeps every field the JSON does not mention.
		/// An exception from any Parse call propagates out and leaves the fields assigned so far in
		/// place, so a failed load yields a partly filled report.
		/// </summary>
		public override void LoadFromJson(ref JsonTextReader reader)
		{
			// Holds the name of the most recent PropertyName token. Every value token is matched
			// against it. It is not reset after a value is handled, so tokens that follow no name,
			// such as an EndArray, still see the old name, but they go to the default branch where
			// the name only matters for StartObject and StartArray. It starts empty, and the empty
			// string matches no branch.
			string currentProperyName = string.Empty;
			// The caller must already have the reader on this object's StartObject token, or
			// inside the object. If the reader is still before the opening brace, the first Read
			// lands on StartObject while currentProperyName is empty. That case goes to
			// reader.Skip in the default branch, which consumes the whole object and stores
			// nothing. The loop then goes on reading whatever follows.
			while (reader.Read())
			{
				// A property name and its value are handled in one pass: the name is stored, and
				// the reader is moved onto the value so that the switch below sees the value token
				// and not the name.
				if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName) {
					// The Value of a PropertyName token is the name as a string. The cast fails
					// only if that is not so, and the ToString call returns the same text.
					currentProperyName = ((string)reader.Value).ToString();
					// After this Read the reader sits on the value. For an object or array value
					// that is the StartObject or StartArray token, which the default branch needs
					// in order to hand the reader to a nested loader or to an array loop. If the
					// input ends right after a name, this Read returns false and the switch sees
					// whatever token the reader reports then.
					reader.Read();
					}
				// Text form of the value, shared by the String, Boolean and numeric branches.
				// Tokens without a value, such as Null, StartObject or EndObject, give the empty
				// string, which no branch that parses s ever receives. Number text comes from the
				// value's own ToString, so it follows the current culture, and the Parse calls
				// below use the current culture as well.
				string s = reader.Value != null ? reader.Value.ToString() : "";
				// The branch is chosen by the JSON token type first and the property name second.
				// A name whose value has an unexpected type is silently ignored. For example,
				// "order_id": 5 reaches the Float/Integer case, where no branch tests order_id, so
				// order_id keeps its previous value and no error is raised.
				switch (reader.TokenType)
				{
					// Every name listed here is stored as a NullableString wrapping the raw text,
					// with no trimming or parsing. An empty JSON string "" is stored as
					// NullableString(""), which differs from JSON null, handled by the Null case
					// as NullableString(null). A string whose name is not listed is dropped.
					case Newtonsoft.Json.JsonToken.String:
												// Name comparisons are exact and case-sensitive, so
												// "Sender_Sub_Id" or "senderSubId" matches nothing
												// and the value is ignored.
												if (currentProperyName == "sender_sub_id")
												{
													// Each assignment replaces the field with a new
													// wrapper. If the same property appears twice in one
													// object, the later value wins.
													this.sender_sub_id = new NullableString(s);
												}
												else if (currentProperyName == "order_id")
												{
													// order_id is kept as text here, while cl_ord_id and
													// orig_cl_ord_id are read in the numeric case. A
													// JSON string for a numeric field, or a number for a
													// text field, is therefore ignored by the type-first
													// dispatch.
													this.order_id = new NullableString(s);
												}
												else if (currentProperyName == "parent_order_id")
												{
													this.parent_order_id = new NullableString(s);
												}
												else if (currentProperyName == "appl_id")
												{
													this.appl_id = new NullableString(s);
												}
												else if (currentProperyName == "account")
												{
													this.account = new NullableString(s);
												}
												else if (currentProperyName == "text")
												{
													this.text = new NullableString(s);
												}
												else if (currentProperyName == "security_id")
												{
													this.security_id = new NullableString(s);
												}
												else if (currentProperyName == "exec_id")
												{
													this.exec_id = new NullableString(s);
												}
												else if (currentProperyName == "secondary_order_id")
												{
													this.secondary_order_id = new NullableString(s);
												}
												else if (currentProperyName == "secondary_cl_ord_id")
												{
													this.secondary_cl_ord_id = new NullableString(s);
												}
												else if (currentProperyName == "security_desc")
												{
													this.security_desc = new NullableString(s);
												}
												else if (currentProperyName == "exch_order_assoc")
												{
													this.exch_order_assoc = new NullableString(s);
												}
												else if (currentProperyName == "correlation_cl_ord_id")
												{
													this.correlation_cl_ord_id = new NullableString(s);
												}
												else if (currentProperyName == "exec_ref_id")
												{
													this.exec_ref_id = new NullableString(s);
												}
												else if (currentProperyName == "secondary_exec_id")
												{
													this.secondary_exec_id = new NullableString(s);
												}
												else if (currentProperyName == "self_match_prevention_id")
												{
													this.self_match_prevention_id = new NullableString(s);
												}
												else if (currentProperyName == "cross_id")
												{
													this.cross_id = new NullableString(s);
												}
												else if (currentProperyName == "trade_report_id")
												{
													this.trade_report_id = new NullableString(s);
												}
												else if (currentProperyName == "appl_msg_id")
												{
													this.appl_msg_id = new NullableString(s);
												}
												else if (currentProperyName == "secondary_report_id")
												{
													this.secondary_report_id = new NullableString(s);
												}
												else if (currentProperyName == "creation_date")
												{
													// creation_date is stored as the raw string. If the
													// reader's date handling has already turned that
													// string into a Date token, it never reaches this
													// case, and the Date token falls to the default
													// branch, which does nothing with it.
													this.creation_date = new NullableString(s);
												}
												else if (currentProperyName == "trd_match_id")
												{
													this.trd_match_id = new NullableString(s);
												}
												else if (currentProperyName == "oma_parent_order_id")
												{
													this.oma_parent_order_id = new NullableString(s);
												}
												else if (currentProperyName == "staged_order_id")
												{
													this.staged_order_id = new NullableString(s);
												}
												else if (currentProperyName == "staged_order_msg")
												{
													this.staged_order_msg = new NullableString(s);
												}
												else if (currentProperyName == "sender_location_id")
												{
													this.sender_location_id = new NullableString(s);
												}
												else if (currentProperyName == "fill_update_request_id")
												{
													this.fill_update_request_id = new NullableString(s);
												}
												else if (currentProperyName == "text_tt")
												{
													this.text_tt = new NullableString(s);
												}
												else if (currentProperyName == "alloc_id")
												{
													this.alloc_id = new NullableString(s);
												}
												else if (currentProperyName == "fix_cl_ord_id")
												{
													this.fix_cl_ord_id = new NullableString(s);
												}
												else if (currentProperyName == "fix_orig_cl_ord_id")
												{
													this.fix_orig_cl_ord_id = new NullableString(s);
												}
												else if (currentProperyName == "market_subtype")
												{
													this.market_subtype = new NullableString(s);
												}
												else if (currentProperyName == "related_exec_id")
												{
													this.related_exec_id = new NullableString(s);
												}
												else if (currentProperyName == "cancel_replace_prev_order_id")
												{
													this.cancel_replace_prev_order_id = new NullableString(s);
												}
												else if (currentProperyName == "trading_venue_trade_id_code")
												{
													this.trading_venue_trade_id_code = new NullableString(s);
												}
												else if (currentProperyName == "giveup")
												{
													// Like every other branch in this case, giveup is a
													// plain text copy of the JSON value.
													this.giveup = new NullableString(s);
												}
												else if (currentProperyName == "fixadapter_comp_id")
												{
													this.fixadapter_comp_id = new NullableString(s);
												}
												else if (currentProperyName == "prev_exch_order_assoc")
												{
													this.prev_exch_order_assoc = new NullableString(s);
												}
												else if (currentProperyName == "text_a")
												{
													this.text_a = new NullableString(s);
												}
												else if (currentProperyName == "text_b")
												{
													this.text_b = new NullableString(s);
												}
												else if (currentProperyName == "text_c")
												{
													this.text_c = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_1")
												{
													// The echo_dc_1 to echo_dc_20 fields are separate
													// string fields, each with its own branch. Only the
													// twenty exact names listed here are recognised.
													this.echo_dc_1 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_2")
												{
													this.echo_dc_2 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_3")
												{
													this.echo_dc_3 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_4")
												{
													this.echo_dc_4 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_5")
												{
													this.echo_dc_5 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_6")
												{
													this.echo_dc_6 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_7")
												{
													this.echo_dc_7 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_8")
												{
													this.echo_dc_8 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_9")
												{
													this.echo_dc_9 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_10")
												{
													this.echo_dc_10 = new NullableString(s);
												}
												else if (currentProperyName == "exch_seq_key")
												{
													this.exch_seq_key = new NullableString(s);
												}
												else if (currentProperyName == "unique_exec_id")
												{
													this.unique_exec_id = new NullableString(s);
												}
												else if (currentProperyName == "linked_order_id")
												{
													this.linked_order_id = new NullableString(s);
												}
												else if (currentProperyName == "account_override")
												{
													this.account_override = new NullableString(s);
												}
												else if (currentProperyName == "order_profile_name")
												{
													this.order_profile_name = new NullableString(s);
												}
												else if (currentProperyName == "bulked_to_order_id")
												{
													this.bulked_to_order_id = new NullableString(s);
												}
												else if (currentProperyName == "vendor_defined_field_1")
												{
													// Only vendor_defined_field_1 to
													// vendor_defined_field_5 are recognised. A
													// higher-numbered name matches no branch and is
													// dropped.
													this.vendor_defined_field_1 = new NullableString(s);
												}
												else if (currentProperyName == "vendor_defined_field_2")
												{
													this.vendor_defined_field_2 = new NullableString(s);
												}
												else if (currentProperyName == "vendor_defined_field_3")
												{
													this.vendor_defined_field_3 = new NullableString(s);
												}
												else if (currentProperyName == "vendor_defined_field_4")
												{
													this.vendor_defined_field_4 = new NullableString(s);
												}
												else if (currentProperyName == "vendor_defined_field_5")
												{
													this.vendor_defined_field_5 = new NullableString(s);
												}
												else if (currentProperyName == "exchange_order_id")
												{
													this.exchange_order_id = new NullableString(s);
												}
												else if (currentProperyName == "organization")
												{
													this.organization = new NullableString(s);
												}
												else if (currentProperyName == "stitched_to_order_id")
												{
													this.stitched_to_order_id = new NullableString(s);
												}
												else if (currentProperyName == "split_from_order_id")
												{
													this.split_from_order_id = new NullableString(s);
												}
												else if (currentProperyName == "side_trade_id")
												{
													this.side_trade_id = new NullableString(s);
												}
												else if (currentProperyName == "secondary_cross_id")
												{
													this.secondary_cross_id = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_11")
												{
													this.echo_dc_11 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_12")
												{
													this.echo_dc_12 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_13")
												{
													this.echo_dc_13 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_14")
												{
													this.echo_dc_14 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_15")
												{
													this.echo_dc_15 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_16")
												{
													this.echo_dc_16 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_17")
												{
													this.echo_dc_17 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_18")
												{
													this.echo_dc_18 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_19")
												{
													this.echo_dc_19 = new NullableString(s);
												}
												else if (currentProperyName == "echo_dc_20")
												{
													this.echo_dc_20 = new NullableString(s);
												}
												else if (currentProperyName == "account_type")
												{
													this.account_type = new NullableString(s);
												}
												else if (currentProperyName == "compliance_text")
												{
													this.compliance_text = new NullableString(s);
												}
												else if (currentProperyName == "trade_allocated_to_account_from_order_id")
												{
													this.trade_allocated_to_account_from_order_id = new NullableString(s);
												}
												else if (currentProperyName == "root_algo_order_id")
												{
													this.root_algo_order_id = new NullableString(s);
												}
												else if (currentProperyName == "account_allocation_id")
												{
													this.account_allocation_id = new NullableString(s);
												}
												else if (currentProperyName == "orig_unique_exec_id")
												{
													this.orig_unique_exec_id = new NullableString(s);
												}
												else if (currentProperyName == "tt_smp_id")
												{
													// Last string branch. A string for any other name,
													// including names handled in other cases, falls
													// through to the break unchanged.
													this.tt_smp_id = new NullableString(s);
												}
												// Leaves the switch. The while loop's next Read
												// moves to the next property name or to the closing
												// brace.
												break;
					// Boolean tokens carry a boxed bool. Its ToString gives "True" or "False", and
					// Boolean.Parse accepts these without regard to case, so the parse always
					// succeeds on this path. A boolean sent as a string, such as "true" in quotes,
					// goes to the String case instead and is ignored for these names.
					case Newtonsoft.Json.JsonToken.Boolean:
												if (currentProperyName == "manual_order_indicator")
												{
													// Trace: "manual_order_indicator": false gives s =
													// "False", Boolean.Parse returns false, and that is
													// stored. The field accepts null as well, as the
													// Null case shows, so false and null stay distinct.
													this.manual_order_indicator = Boolean.Parse(s);
												}
												else if (currentProperyName == "manual_fill")
												{
													this.manual_fill = Boolean.Parse(s);
												}
												else if (currentProperyName == "otc_indicator")
												{
													this.otc_indicator = Boolean.Parse(s);
												}
												else if (currentProperyName == "persistent")
												{
													this.persistent = Boolean.Parse(s);
												}
												else if (currentProperyName == "release_working_qty_to_reserved")
												{
													this.release_working_qty_to_reserved = Boolean.Parse(s);
												}
												else if (currentProperyName == "suppress_qty_change")
												{
													this.suppress_qty_change = Boolean.Parse(s);
												}
												else if (currentProperyName == "aggressor_indicator")
												{
													this.aggressor_indicator = Boolean.Parse(s);
												}
												else if (currentProperyName == "staged_order_indicator")
												{
													this.staged_order_indicator = Boolean.Parse(s);
												}
												else if (currentProperyName == "queued_order")
												{
													this.queued_order = Boolean.Parse(s);
												}
												else if (currentProperyName == "calculate_epiq")
												{
													this.calculate_epiq = Boolean.Parse(s);
												}
												else if (currentProperyName == "externally_created")
												{
													this.externally_created = Boolean.Parse(s);
												}
												else if (currentProperyName == "mock")
												{
													// Like every boolean branch, mock simply takes the
													// parsed value.
													this.mock = Boolean.Parse(s);
												}
												else if (currentProperyName == "confirmed")
												{
													this.confirmed = Boolean.Parse(s);
												}
												else if (currentProperyName == "delta_er")
												{
													this.delta_er = Boolean.Parse(s);
												}
												else if (currentProperyName == "ack_following_timeout")
												{
													this.ack_following_timeout = Boolean.Parse(s);
												}
												else if (currentProperyName == "non_matching")
												{
													this.non_matching = Boolean.Parse(s);
												}
												else if (currentProperyName == "cancel_on_disconnect")
												{
													this.cancel_on_disconnect = Boolean.Parse(s);
												}
												else if (currentProperyName == "transaction_delay_indicator")
												{
													this.transaction_delay_indicator = Boolean.Parse(s);
												}
												else if (currentProperyName == "post_trade_settle_info")
												{
													this.post_trade_settle_info = Boolean.Parse(s);
												}
												else if (currentProperyName == "unsolicited_recovery")
												{
													this.unsolicited_recovery = Boolean.Parse(s);
												}
												else if (currentProperyName == "internal_staged_order_update")
												{
													this.internal_staged_order_update = Boolean.Parse(s);
												}
												else if (currentProperyName == "staged_order_locked")
												{
													this.staged_order_locked = Boolean.Parse(s);
												}
												else if (currentProperyName == "unconfirmed_exchange_status")
												{
													this.unconfirmed_exchange_status = Boolean.Parse(s);
												}
												else if (currentProperyName == "is_fully_released")
												{
													this.is_fully_released = Boolean.Parse(s);
												}
												else if (currentProperyName == "nvdr")
												{
													this.nvdr = Boolean.Parse(s);
												}
												else if (currentProperyName == "ttf")
												{
													this.ttf = Boolean.Parse(s);
												}
												else if (currentProperyName == "intent_to_cross")
												{
													this.intent_to_cross = Boolean.Parse(s);
												}
												else if (currentProperyName == "uses_synth_servers")
												{
													this.uses_synth_servers = Boolean.Parse(s);
												}
												// End of the boolean names. A boolean for any other
												// property is dropped.
												break;
					// Float and Integer share one branch, so each target field is filled whichever
					// way the number was written. For example, "price": 7 arrives as an Integer
					// with s = "7" and is parsed into the decimal 7, while "cl_ord_id": 5.0
					// arrives as a Float whose text, with the default double handling, is "5",
					// which UInt64.Parse accepts.
					case Newtonsoft.Json.JsonToken.Float:
					case Newtonsoft.Json.JsonToken.Integer:
												// UInt64 fields accept only whole numbers from 0 to
												// 18446744073709551615. UInt64.Parse throws
												// FormatException for text with a fractional part,
												// such as "5.5", and OverflowException for a
												// negative number or one above that range. Either
												// exception ends the whole load.
												if (currentProperyName == "cl_ord_id")
												{
													// Trace: "cl_ord_id": 42 gives s = "42",
													// UInt64.Parse gives 42, and the field becomes a
													// NullableUInt64 holding 42. The same shape serves
													// every UInt64 field down to total_num_securities.
													this.cl_ord_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "expire_date")
												{
													this.expire_date = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "time_sent")
												{
													this.time_sent = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "transact_time")
												{
													// The number is stored exactly as received, without
													// any unit or epoch conversion. Any meaning of the
													// value is left to the code that reads the field.
													this.transact_time = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "trade_date")
												{
													this.trade_date = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "instrument_id")
												{
													this.instrument_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "user_id")
												{
													this.user_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "account_id")
												{
													this.account_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "connection_id")
												{
													this.connection_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "order_sequence")
												{
													this.order_sequence = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "leg_fill_sequence")
												{
													this.leg_fill_sequence = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "parent_instrument_id")
												{
													this.parent_instrument_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "received_from_exchange")
												{
													this.received_from_exchange = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "order_stimulus_received_oc")
												{
													this.order_stimulus_received_oc = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "order_stimulus_response_sent_oc")
												{
													this.order_stimulus_response_sent_oc = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "order_stimulus_received_algo")
												{
													this.order_stimulus_received_algo = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "order_stimulus_response_sent_algo")
												{
													this.order_stimulus_response_sent_algo = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "curr_user_id")
												{
													this.curr_user_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "algo_instrument_id")
												{
													this.algo_instrument_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "order_received_oc")
												{
													this.order_received_oc = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "time_sent_exchange")
												{
													this.time_sent_exchange = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "sim_party_id")
												{
													this.sim_party_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "revision_no")
												{
													this.revision_no = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "order_properties")
												{
													// order_properties is stored as one UInt64. Any bit
													// meaning inside it is not looked at here.
													this.order_properties = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "compliance_id")
												{
													this.compliance_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "client_time_sent")
												{
													this.client_time_sent = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "exch_sequence")
												{
													this.exch_sequence = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "broker_id")
												{
													this.broker_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "internal_oc_data")
												{
													this.internal_oc_data = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "claiming_user_id")
												{
													this.claiming_user_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "mdrc_recv_time")
												{
													this.mdrc_recv_time = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "pass_to_group_id")
												{
													this.pass_to_group_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "previous_pass_to_group_id")
												{
													this.previous_pass_to_group_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "filter_id")
												{
													this.filter_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "original_group_id")
												{
													this.original_group_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "linked_instrument_id")
												{
													this.linked_instrument_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "curr_user_group_id")
												{
													this.curr_user_group_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "trade_revision_no")
												{
													this.trade_revision_no = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "exch_received_from_oc")
												{
													this.exch_received_from_oc = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "original_time_sent")
												{
													this.original_time_sent = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "algo_id")
												{
													this.algo_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "recv_exch_seq")
												{
													this.recv_exch_seq = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "cust_defaults_profile_id")
												{
													this.cust_defaults_profile_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "pending_cl_ord_id")
												{
													this.pending_cl_ord_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "oc_version")
												{
													this.oc_version = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "synthetic_parent_instrument_id")
												{
													this.synthetic_parent_instrument_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "orig_cl_ord_id")
												{
													this.orig_cl_ord_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "time_received_by_exchange")
												{
													this.time_received_by_exchange = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "originating_user_id")
												{
													this.originating_user_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "review_user_id")
												{
													this.review_user_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "perf_attribute")
												{
													this.perf_attribute = new NullableUInt64(UInt64.Parse(s));
												}



												else if (currentProperyName == "instrument_version")
												{
													// instrument_version follows the same UInt64 pattern
													// as the fields above it.
													this.instrument_version = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "ofu_text_tt_modifier_id")
												{
													this.ofu_text_tt_modifier_id = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "otd_request_overrides_mask")
												{
													this.otd_request_overrides_mask = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "dequeue_to_exchange")
												{
													this.dequeue_to_exchange = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "dequeue_from_exchange")
												{
													this.dequeue_from_exchange = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "last_amendment_time")
												{
													this.last_amendment_time = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "total_num_securities")
												{
													// Last of the UInt64 fields. The two fields below
													// are narrower.
													this.total_num_securities = new NullableUInt64(UInt64.Parse(s));
												}
												else if (currentProperyName == "order_state")
												{
													// order_state and client_ip are parsed as UInt32, so
													// their range is 0 to 4294967295. A larger number,
													// such as 4294967296, makes UInt32.Parse throw
													// OverflowException even though the token is a valid
													// JSON integer.
													this.order_state = new NullableUInt32(UInt32.Parse(s));
												}
												else if (currentProperyName == "client_ip")
												{
													this.client_ip = new NullableUInt32(UInt32.Parse(s));
												}
												else if (currentProperyName == "ord_type")
												{
													// Enum fields parse the number as UInt64 and then
													// cast it. The cast does not check for a defined
													// member, so an unknown code is stored as is and a
													// negative number is refused by UInt64.Parse. Trace:
													// "ord_type": 2 gives (OrderType)2. An enum name
													// sent as a string, such as "Limit", is ignored by
													// the String case.
													this.ord_type = (OrderType)UInt64.Parse(s);
												}
												else if (currentProperyName == "time_in_force")
												{
													this.time_in_force = (TimeInForce)UInt64.Parse(s);
												}
												else if (currentProperyName == "position_effect")
												{
													this.position_effect = (PositionEffect)UInt64.Parse(s);
												}
												else if (currentProperyName == "cust_order_capacity")
												{
													this.cust_order_capacity = (CustOrderCapacity)UInt64.Parse(s);
												}
												else if (currentProperyName == "order_capacity")
												{
													this.order_capacity = (OrderCapacity)UInt64.Parse(s);
												}
												else if (currentProperyName == "side")
												{
													this.side = (OrderSide)UInt64.Parse(s);
												}
												else if (currentProperyName == "multi_leg_reporting_type")
												{
													this.multi_leg_reporting_type = (MultiLegReportingType)UInt64.Parse(s);
												}
												else if (currentProperyName == "exec_type")
												{
													// exec_type and exch_exec_type below both use
													// ExecType, so the same numeric codes apply to each.
													this.exec_type = (ExecType)UInt64.Parse(s);
												}
												else if (currentProperyName == "ord_status")
												{
													// ord_status and exch_ord_status both use OrdStatus.
													this.ord_status = (OrdStatus)UInt64.Parse(s);
												}
												else if (currentProperyName == "ord_rej_reason")
												{
													this.ord_rej_reason = (OrderRejectReason)UInt64.Parse(s);
												}
												else if (currentProperyName == "exec_restatement_reason")
												{
													this.exec_restatement_reason = (ExecRestatementReason)UInt64.Parse(s);
												}
												else if (currentProperyName == "source")
												{
													this.source = (OrderSource)UInt64.Parse(s);
												}
												else if (currentProperyName == "reject_source")
												{
													this.reject_source = (RejectSource)UInt64.Parse(s);
												}
												else if (currentProperyName == "synth_status")
												{
													this.synth_status = (SynthStatus)UInt64.Parse(s);
												}
												else if (currentProperyName == "market_id")
												{
													// market_id and primary_market_id both cast to
													// MarketId.
													this.market_id = (MarketId)UInt64.Parse(s);
												}
												else if (currentProperyName == "synthetic_type")
												{
													this.synthetic_type = (SyntheticOrderType)UInt64.Parse(s);
												}
												else if (currentProperyName == "algo_type")
												{
													this.algo_type = (AlgoType)UInt64.Parse(s);
												}
												else if (currentProperyName == "exec_inst")
												{
													this.exec_inst = (ExecInst)UInt64.Parse(s);
												}
												else if (currentProperyName == "contingency_type")
												{
													this.contingency_type = (ContingencyType)UInt64.Parse(s);
												}
												else if (currentProperyName == "cross_type")
												{
													this.cross_type = (CrossType)UInt64.Parse(s);
												}
												else if (currentProperyName == "primary_market_id")
												{
													// Shares the MarketId enum with market_id, and each
													// field is set only from its own property name.
													this.primary_market_id = (MarketId)UInt64.Parse(s);
												}
												else if (currentProperyName == "trade_type")
												{
													this.trade_type = (TrdType)UInt64.Parse(s);
												}
												else if (currentProperyName == "crossing_order_prevention_action_type")
												{
													this.crossing_order_prevention_action_type = (CrossingOrderPreventionActionType)UInt64.Parse(s);
												}
												
												else if (currentProperyName == "exch_ord_type")
												{
													// exch_ord_type is cast to OrderType, the same enum
													// as ord_type.
													this.exch_ord_type = (OrderType)UInt64.Parse(s);
												}
												else if (currentProperyName == "staged_routing_level")
												{
													this.staged_routing_level = (StagedRoutingLevel)UInt64.Parse(s);
												}
												else if (currentProperyName == "handl_inst")
												{
													this.handl_inst = (HandlInst)UInt64.Parse(s);
												}
												else if (currentProperyName == "staged_order_status")
												{
													this.staged_order_status = (StagedOrderStatus)UInt64.Parse(s);
												}
												else if (currentProperyName == "behavior")
												{
													// behavior and tt_smp_instruction further down both
													// cast to AotcBehavior.
													this.behavior = (AotcBehavior)UInt64.Parse(s);
												}
												else if (currentProperyName == "order_update_reason")
												{
													// order_update_reason and order_pass_state both cast
													// to OrderUpdateReason.
													this.order_update_reason = (OrderUpdateReason)UInt64.Parse(s);
												}
												else if (currentProperyName == "self_match_prevention_instruction")
												{
													this.self_match_prevention_instruction = (SMPInstructionType)UInt64.Parse(s);
												}
												else if (currentProperyName == "security_id_source")
												{
													this.security_id_source = (SecurityIdSource)UInt64.Parse(s);
												}
												else if (currentProperyName == "trading_protection_limit")
												{
													this.trading_protection_limit = (TradingProtectionLimit)UInt64.Parse(s);
												}
												else if (currentProperyName == "trading_session_sub_id")
												{
													this.trading_session_sub_id = (TradingSessionSubId)UInt64.Parse(s);
												}
												else if (currentProperyName == "order_origination")
												{
													this.order_origination = (OrderOrigination)UInt64.Parse(s);
												}
												else if (currentProperyName == "trd_reg_publication_reason")
												{
													this.trd_reg_publication_reason = (TrdRegPublicationReason)UInt64.Parse(s);
												}
												else if (currentProperyName == "last_liquidity_indicator")
												{
													this.last_liquidity_indicator = (LastLiquidityInd)UInt64.Parse(s);
												}
												else if (currentProperyName == "order_restriction")
												{
													this.order_restriction = (OrderRestrictionType)UInt64.Parse(s);
												}
												else if (currentProperyName == "order_pass_state")
												{
													// order_pass_state is stored as an OrderUpdateReason
													// value, the same enum used for order_update_reason.
													this.order_pass_state = (OrderUpdateReason)UInt64.Parse(s);
												}
												else if (currentProperyName == "exch_ord_status")
												{
													this.exch_ord_status = (OrdStatus)UInt64.Parse(s);
												}
												else if (currentProperyName == "extended_staged_order_status")
												{
													this.extended_staged_order_status = (ExtendedStagedOrderStatus)UInt64.Parse(s);
												}
												else if (currentProperyName == "algo_server_interface_version")
												{
													this.algo_server_interface_version = (AlgoVersionDescription)UInt64.Parse(s);
												}
												else if (currentProperyName == "pending_execution_reason")
												{
													this.pending_execution_reason = (PendingExecutionReason)UInt64.Parse(s);
												}
												else if (currentProperyName == "exch_time_in_force")
												{
													// exch_time_in_force uses TimeInForce, like
													// time_in_force.
													this.exch_time_in_force = (TimeInForce)UInt64.Parse(s);
												}
												else if (currentProperyName == "cust_order_handling_inst")
												{
													this.cust_order_handling_inst = (CustOrderHandlingInst)UInt64.Parse(s);
												}
												else if (currentProperyName == "volatility_quoted_leg_type")
												{
													this.volatility_quoted_leg_type = (VolatilityQuotedLegType)UInt64.Parse(s);
												}
												else if (currentProperyName == "review_status")
												{
													this.review_status = (ReviewStatus)UInt64.Parse(s);
												}
												else if (currentProperyName == "trading_strategy")
												{
													this.trading_strategy = (TradingStrategy)UInt64.Parse(s);
												}
												else if (currentProperyName == "reverse_spread")
												{
													this.reverse_spread = (ReverseSpread)UInt64.Parse(s);
												}
												else if (currentProperyName == "exch_exec_type")
												{
													this.exch_exec_type = (ExecType)UInt64.Parse(s);
												}
												else if (currentProperyName == "fill_release_strategy")
												{
													this.fill_release_strategy = (FillReleaseStrategy)UInt64.Parse(s);
												}
												else if (currentProperyName == "user_type")
												{
													this.user_type = (UserType)UInt64.Parse(s);
												}
												else if (currentProperyName == "tt_smp_instruction")
												{
													// tt_smp_instruction is cast to AotcBehavior, the
													// same enum as behavior. The name-based match keeps
													// the two fields independent.
													this.tt_smp_instruction = (AotcBehavior)UInt64.Parse(s);
												}

												else if (currentProperyName == "price")
												{
													// Decimal fields parse with NumberStyles.Float,
													// which allows a sign, a decimal point and an
													// exponent. The exponent matters because a double
													// prints small values in exponent form: 0.00001
													// becomes "1E-05", and with this style decimal.Parse
													// gives 0.00001 where the default Number style would
													// throw. Under default float handling the number was
													// already read as a double, so the decimal carries
													// only the digits that double's text keeps.
													this.price = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "last_px")
												{
													// Same conversion as price. A negative last_px such
													// as -2.5 is accepted, because NumberStyles.Float
													// allows a leading sign.
													this.last_px = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "order_qty")
												{
													this.order_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "leaves_qty")
												{
													// leaves_qty, cum_qty and the other quantities are
													// stored independently. No check ties them to
													// order_qty here.
													this.leaves_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "cum_qty")
												{
													this.cum_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "stop_px")
												{
													this.stop_px = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "min_qty")
												{
													this.min_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "deprecated_max_show")
												{
													// deprecated_max_show is still read and stored like
													// every other decimal field.
													this.deprecated_max_show = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "last_qty")
												{
													this.last_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "delta_qty")
												{
													this.delta_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "display_qty")
												{
													this.display_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "refresh_qty")
												{
													this.refresh_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "exch_order_qty")
												{
													this.exch_order_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "exch_leaves_qty")
												{
													this.exch_leaves_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "exch_cum_qty")
												{
													this.exch_cum_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "last_par_px")
												{
													this.last_par_px = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "avg_px")
												{
													this.avg_px = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "working_qty")
												{
													this.working_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "exch_cxl_qty")
												{
													this.exch_cxl_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "leg_cum_qty")
												{
													this.leg_cum_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "pending_change_qty")
												{
													this.pending_change_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "pending_change_price")
												{
													this.pending_change_price = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "position_transfer_qty")
												{
													this.position_transfer_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "released_qty")
												{
													this.released_qty = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "leg_avg_px")
												{
													this.leg_avg_px = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												else if (currentProperyName == "exch_stop_px")
												{
													// Last decimal field. A number for any name not
													// listed in this case is dropped without error.
													this.exch_stop_px = new NullableDecimal(decimal.Parse(s, System.Globalization.NumberStyles.Float));
												}
												// End of the numeric case. Control returns to the
												// loop's next Read.
												break;
					// A JSON null clears a field by name, regardless of the field's kind. Wrapped
					// fields get a wrapper holding null, while booleans, enums and the nested
					// objects are set straight to null. A null for a name with no branch here,
					// including the array properties such as parties, leaves that field unchanged.
					case Newtonsoft.Json.JsonToken.Null:
												if (currentProperyName == "sender_sub_id")
												{
													// NullableString(null) marks an explicit JSON null,
													// unlike the empty-string case, which wraps "".
													// Later code can tell the two apart.
													this.sender_sub_id = new NullableString(null);
												}
												else if (currentProperyName == "order_id")
												{
													this.order_id = new NullableString(null);
												}
												else if (currentProperyName == "parent_order_id")
												{
													this.parent_order_id = new NullableString(null);
												}
												else if (currentProperyName == "appl_id")
												{
													this.appl_id = new NullableString(null);
												}
												else if (currentProperyName == "account")
												{
													this.account = new NullableString(null);
												}
												else if (currentProperyName == "text")
												{
													this.text = new NullableString(null);
												}
												else if (currentProperyName == "security_id")
												{
													this.security_id = new NullableString(null);
												}
												else if (currentProperyName == "exec_id")
												{
													this.exec_id = new NullableString(null);
												}
												else if (currentProperyName == "secondary_order_id")
												{
													this.secondary_order_id = new NullableString(null);
												}
												else if (currentProperyName == "secondary_cl_ord_id")
												{
													this.secondary_cl_ord_id = new NullableString(null);
												}
												else if (currentProperyName == "security_desc")
												{
													this.security_desc = new NullableString(null);
												}
												else if (currentProperyName == "exch_order_assoc")
												{
													this.exch_order_assoc = new NullableString(null);
												}
												else if (currentProperyName == "correlation_cl_ord_id")
												{
													this.correlation_cl_ord_id = new NullableString(null);
												}
												else if (currentProperyName == "exec_ref_id")
												{
													this.exec_ref_id = new NullableString(null);
												}
												else if (currentProperyName == "secondary_exec_id")
												{
													this.secondary_exec_id = new NullableString(null);
												}
												else if (currentProperyName == "self_match_prevention_id")
												{
													this.self_match_prevention_id = new NullableString(null);
												}
												else if (currentProperyName == "cross_id")
												{
													this.cross_id = new NullableString(null);
												}
												else if (currentProperyName == "trade_report_id")
												{
													this.trade_report_id = new NullableString(null);
												}
												else if (currentProperyName == "appl_msg_id")
												{
													this.appl_msg_id = new NullableString(null);
												}
												else if (currentProperyName == "secondary_report_id")
												{
													this.secondary_report_id = new NullableString(null);
												}
												else if (currentProperyName == "creation_date")
												{
													// Explicit null for creation_date wraps null just
													// like the other string fields.
													this.creation_date = new NullableString(null);
												}
												else if (currentProperyName == "trd_match_id")
												{
													this.trd_match_id = new NullableString(null);
												}
												else if (currentProperyName == "oma_parent_order_id")
												{
													this.oma_parent_order_id = new NullableString(null);
												}
												else if (currentProperyName == "staged_order_id")
												{
													this.staged_order_id = new NullableString(null);
												}
												else if (currentProperyName == "staged_order_msg")
												{
													this.staged_order_msg = new NullableString(null);
												}
												else if (currentProperyName == "sender_location_id")
												{
													this.sender_location_id = new NullableString(null);
												}
												else if (currentProperyName == "fill_update_request_id")
												{
													this.fill_update_request_id = new NullableString(null);
												}
												else if (currentProperyName == "text_tt")
												{
													this.text_tt = new NullableString(null);
												}
												else if (currentProperyName == "alloc_id")
												{
													this.alloc_id = new NullableString(null);
												}
												else if (currentProperyName == "fix_cl_ord_id")
												{
													this.fix_cl_ord_id = new NullableString(null);
												}
												else if (currentProperyName == "fix_orig_cl_ord_id")
												{
													this.fix_orig_cl_ord_id = new NullableString(null);
												}
												else if (currentProperyName == "market_subtype")
												{
													this.market_subtype = new NullableString(null);
												}
												else if (currentProperyName == "related_exec_id")
												{
													this.related_exec_id = new NullableString(null);
												}
												else if (currentProperyName == "cancel_replace_prev_order_id")
												{
													this.cancel_replace_prev_order_id = new NullableString(null);
												}
												else if (currentProperyName == "trading_venue_trade_id_code")
												{
													this.trading_venue_trade_id_code = new NullableString(null);
												}
												else if (currentProperyName == "giveup")
												{
													this.giveup = new NullableString(null);
												}
												else if (currentProperyName == "fixadapter_comp_id")
												{
													this.fixadapter_comp_id = new NullableString(null);
												}
												else if (currentProperyName == "prev_exch_order_assoc")
												{
													this.prev_exch_order_assoc = new NullableString(null);
												}
												else if (currentProperyName == "text_a")
												{
													this.text_a = new NullableString(null);
												}
												else if (currentProperyName == "text_b")
												{
													this.text_b = new NullableString(null);
												}
												else if (currentProperyName == "text_c")
												{
													this.text_c = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_1")
												{
													this.echo_dc_1 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_2")
												{
													this.echo_dc_2 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_3")
												{
													this.echo_dc_3 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_4")
												{
													this.echo_dc_4 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_5")
												{
													this.echo_dc_5 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_6")
												{
													this.echo_dc_6 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_7")
												{
													this.echo_dc_7 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_8")
												{
													this.echo_dc_8 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_9")
												{
													this.echo_dc_9 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_10")
												{
													this.echo_dc_10 = new NullableString(null);
												}
												else if (currentProperyName == "exch_seq_key")
												{
													this.exch_seq_key = new NullableString(null);
												}
												else if (currentProperyName == "unique_exec_id")
												{
													this.unique_exec_id = new NullableString(null);
												}
												else if (currentProperyName == "linked_order_id")
												{
													this.linked_order_id = new NullableString(null);
												}
												else if (currentProperyName == "account_override")
												{
													this.account_override = new NullableString(null);
												}
												else if (currentProperyName == "order_profile_name")
												{
													this.order_profile_name = new NullableString(null);
												}
												else if (currentProperyName == "bulked_to_order_id")
												{
													this.bulked_to_order_id = new NullableString(null);
												}
												else if (currentProperyName == "vendor_defined_field_1")
												{
													this.vendor_defined_field_1 = new NullableString(null);
												}
												else if (currentProperyName == "vendor_defined_field_2")
												{
													this.vendor_defined_field_2 = new NullableString(null);
												}
												else if (currentProperyName == "vendor_defined_field_3")
												{
													this.vendor_defined_field_3 = new NullableString(null);
												}
												else if (currentProperyName == "vendor_defined_field_4")
												{
													this.vendor_defined_field_4 = new NullableString(null);
												}
												else if (currentProperyName == "vendor_defined_field_5")
												{
													this.vendor_defined_field_5 = new NullableString(null);
												}
												else if (currentProperyName == "exchange_order_id")
												{
													this.exchange_order_id = new NullableString(null);
												}
												else if (currentProperyName == "organization")
												{
													this.organization = new NullableString(null);
												}
												else if (currentProperyName == "stitched_to_order_id")
												{
													this.stitched_to_order_id = new NullableString(null);
												}
												else if (currentProperyName == "split_from_order_id")
												{
													this.split_from_order_id = new NullableString(null);
												}
												else if (currentProperyName == "side_trade_id")
												{
													this.side_trade_id = new NullableString(null);
												}
												else if (currentProperyName == "secondary_cross_id")
												{
													this.secondary_cross_id = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_11")
												{
													this.echo_dc_11 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_12")
												{
													this.echo_dc_12 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_13")
												{
													this.echo_dc_13 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_14")
												{
													this.echo_dc_14 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_15")
												{
													this.echo_dc_15 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_16")
												{
													this.echo_dc_16 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_17")
												{
													this.echo_dc_17 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_18")
												{
													this.echo_dc_18 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_19")
												{
													this.echo_dc_19 = new NullableString(null);
												}
												else if (currentProperyName == "echo_dc_20")
												{
													this.echo_dc_20 = new NullableString(null);
												}
												else if (currentProperyName == "account_type")
												{
													this.account_type = new NullableString(null);
												}
												else if (currentProperyName == "compliance_text")
												{
													this.compliance_text = new NullableString(null);
												}
												else if (currentProperyName == "trade_allocated_to_account_from_order_id")
												{
													this.trade_allocated_to_account_from_order_id = new NullableString(null);
												}
												else if (currentProperyName == "root_algo_order_id")
												{
													this.root_algo_order_id = new NullableString(null);
												}
												else if (currentProperyName == "account_allocation_id")
												{
													this.account_allocation_id = new NullableString(null);
												}
												else if (currentProperyName == "orig_unique_exec_id")
												{
													this.orig_unique_exec_id = new NullableString(null);
												}
												else if (currentProperyName == "tt_smp_id")
												{
													this.tt_smp_id = new NullableString(null);
												}


												else if (currentProperyName == "manual_order_indicator")
												{
													// After this, manual_order_indicator holds neither
													// true nor false until a later Boolean token sets
													// it.
													this.manual_order_indicator = null;
												}
												else if (currentProperyName == "manual_fill")
												{
													this.manual_fill = null;
												}
												else if (currentProperyName == "otc_indicator")
												{
													this.otc_indicator = null;
												}
												else if (currentProperyName == "persistent")
												{
													this.persistent = null;
												}
												else if (currentProperyName == "release_working_qty_to_reserved")
												{
													this.release_working_qty_to_reserved = null;
												}
												else if (currentProperyName == "suppress_qty_change")
												{
													this.suppress_qty_change = null;
												}
												else if (currentProperyName == "aggressor_indicator")
												{
													this.aggressor_indicator = null;
												}
												else if (currentProperyName == "staged_order_indicator")
												{
													this.staged_order_indicator = null;
												}
												else if (currentProperyName == "queued_order")
												{
													this.queued_order = null;
												}
												else if (currentProperyName == "calculate_epiq")
												{
													this.calculate_epiq = null;
												}
												else if (currentProperyName == "externally_created")
												{
													this.externally_created = null;
												}
												else if (currentProperyName == "mock")
												{
													this.mock = null;
												}
												else if (currentProperyName == "confirmed")
												{
													this.confirmed = null;
												}
												else if (currentProperyName == "delta_er")
												{
													this.delta_er = null;
												}
												else if (currentProperyName == "ack_following_timeout")
												{
													this.ack_following_timeout = null;
												}
												else if (currentProperyName == "non_matching")
												{
													this.non_matching = null;
												}
												else if (currentProperyName == "cancel_on_disconnect")
												{
													this.cancel_on_disconnect = null;
												}
												else if (currentProperyName == "transaction_delay_indicator")
												{
													this.transaction_delay_indicator = null;
												}
												else if (currentProperyName == "post_trade_settle_info")
												{
													this.post_trade_settle_info = null;
												}
												else if (currentProperyName == "unsolicited_recovery")
												{
													this.unsolicited_recovery = null;
												}
												else if (currentProperyName == "internal_staged_order_update")
												{
													this.internal_staged_order_update = null;
												}
												else if (currentProperyName == "staged_order_locked")
												{
													this.staged_order_locked = null;
												}
												else if (currentProperyName == "unconfirmed_exchange_status")
												{
													this.unconfirmed_exchange_status = null;
												}
												else if (currentProperyName == "is_fully_released")
												{
													this.is_fully_released = null;
												}
												else if (currentProperyName == "nvdr")
												{
													this.nvdr = null;
												}
												else if (currentProperyName == "ttf")
												{
													this.ttf = null;
												}
												else if (currentProperyName == "intent_to_cross")
												{
													this.intent_to_cross = null;
												}
												else if (currentProperyName == "uses_synth_servers")
												{
													this.uses_synth_servers = null;
												}


												else if (currentProperyName == "cl_ord_id")
												{
													// Same pattern for every UInt64 name down to
													// total_num_securities.
													this.cl_ord_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "expire_date")
												{
													this.expire_date = new NullableUInt64(null);
												}
												else if (currentProperyName == "time_sent")
												{
													this.time_sent = new NullableUInt64(null);
												}
												else if (currentProperyName == "transact_time")
												{
													this.transact_time = new NullableUInt64(null);
												}
												else if (currentProperyName == "trade_date")
												{
													this.trade_date = new NullableUInt64(null);
												}
												else if (currentProperyName == "instrument_id")
												{
													this.instrument_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "user_id")
												{
													this.user_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "account_id")
												{
													this.account_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "connection_id")
												{
													this.connection_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "order_sequence")
												{
													this.order_sequence = new NullableUInt64(null);
												}
												else if (currentProperyName == "leg_fill_sequence")
												{
													this.leg_fill_sequence = new NullableUInt64(null);
												}
												else if (currentProperyName == "parent_instrument_id")
												{
													this.parent_instrument_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "received_from_exchange")
												{
													this.received_from_exchange = new NullableUInt64(null);
												}
												else if (currentProperyName == "order_stimulus_received_oc")
												{
													this.order_stimulus_received_oc = new NullableUInt64(null);
												}
												else if (currentProperyName == "order_stimulus_response_sent_oc")
												{
													this.order_stimulus_response_sent_oc = new NullableUInt64(null);
												}
												else if (currentProperyName == "order_stimulus_received_algo")
												{
													this.order_stimulus_received_algo = new NullableUInt64(null);
												}
												else if (currentProperyName == "order_stimulus_response_sent_algo")
												{
													this.order_stimulus_response_sent_algo = new NullableUInt64(null);
												}
												else if (currentProperyName == "curr_user_id")
												{
													this.curr_user_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "algo_instrument_id")
												{
													this.algo_instrument_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "order_received_oc")
												{
													this.order_received_oc = new NullableUInt64(null);
												}
												else if (currentProperyName == "time_sent_exchange")
												{
													this.time_sent_exchange = new NullableUInt64(null);
												}
												else if (currentProperyName == "sim_party_id")
												{
													this.sim_party_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "revision_no")
												{
													this.revision_no = new NullableUInt64(null);
												}
												else if (currentProperyName == "order_properties")
												{
													this.order_properties = new NullableUInt64(null);
												}
												else if (currentProperyName == "compliance_id")
												{
													this.compliance_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "client_time_sent")
												{
													this.client_time_sent = new NullableUInt64(null);
												}
												else if (currentProperyName == "exch_sequence")
												{
													this.exch_sequence = new NullableUInt64(null);
												}
												else if (currentProperyName == "broker_id")
												{
													this.broker_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "internal_oc_data")
												{
													this.internal_oc_data = new NullableUInt64(null);
												}
												else if (currentProperyName == "claiming_user_id")
												{
													this.claiming_user_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "mdrc_recv_time")
												{
													this.mdrc_recv_time = new NullableUInt64(null);
												}
												else if (currentProperyName == "pass_to_group_id")
												{
													this.pass_to_group_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "previous_pass_to_group_id")
												{
													this.previous_pass_to_group_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "filter_id")
												{
													this.filter_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "original_group_id")
												{
													this.original_group_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "linked_instrument_id")
												{
													this.linked_instrument_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "curr_user_group_id")
												{
													this.curr_user_group_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "trade_revision_no")
												{
													this.trade_revision_no = new NullableUInt64(null);
												}
												else if (currentProperyName == "exch_received_from_oc")
												{
													this.exch_received_from_oc = new NullableUInt64(null);
												}
												else if (currentProperyName == "original_time_sent")
												{
													this.original_time_sent = new NullableUInt64(null);
												}
												else if (currentProperyName == "algo_id")
												{
													this.algo_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "recv_exch_seq")
												{
													this.recv_exch_seq = new NullableUInt64(null);
												}
												else if (currentProperyName == "cust_defaults_profile_id")
												{
													this.cust_defaults_profile_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "pending_cl_ord_id")
												{
													this.pending_cl_ord_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "oc_version")
												{
													this.oc_version = new NullableUInt64(null);
												}
												else if (currentProperyName == "synthetic_parent_instrument_id")
												{
													this.synthetic_parent_instrument_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "orig_cl_ord_id")
												{
													this.orig_cl_ord_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "time_received_by_exchange")
												{
													this.time_received_by_exchange = new NullableUInt64(null);
												}
												else if (currentProperyName == "originating_user_id")
												{
													this.originating_user_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "review_user_id")
												{
													this.review_user_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "perf_attribute")
												{
													this.perf_attribute = new NullableUInt64(null);
												}
												else if (currentProperyName == "instrument_version")
												{
													this.instrument_version = new NullableUInt64(null);
												}
												else if (currentProperyName == "ofu_text_tt_modifier_id")
												{
													this.ofu_text_tt_modifier_id = new NullableUInt64(null);
												}
												else if (currentProperyName == "otd_request_overrides_mask")
												{
													this.otd_request_overrides_mask = new NullableUInt64(null);
												}
												else if (currentProperyName == "dequeue_to_exchange")
												{
													this.dequeue_to_exchange = new NullableUInt64(null);
												}
												else if (currentProperyName == "dequeue_from_exchange")
												{
													this.dequeue_from_exchange = new NullableUInt64(null);
												}
												else if (currentProperyName == "last_amendment_time")
												{
													this.last_amendment_time = new NullableUInt64(null);
												}
												else if (currentProperyName == "total_num_securities")
												{
													this.total_num_securities = new NullableUInt64(null);
												}


												else if (currentProperyName == "order_state")
												{
													// order_state becomes a NullableUInt32 holding null.
													this.order_state = new NullableUInt32(null);
												}
												else if (currentProperyName == "client_ip")
												{
													this.client_ip = new NullableUInt32(null);
												}


												else if (currentProperyName == "ord_type")
												{
													// ord_type loses its previous code and holds null.
													this.ord_type = null;
												}
												else if (currentProperyName == "time_in_force")
												{
													this.time_in_force = null;
												}
												else if (currentProperyName == "position_effect")
												{
													this.position_effect = null;
												}
												else if (currentProperyName == "cust_order_capacity")
												{
													this.cust_order_capacity = null;
												}
												else if (currentProperyName == "order_capacity")
												{
													this.order_capacity = null;
												}
												else if (currentProperyName == "side")
												{
													this.side = null;
												}
												else if (currentProperyName == "multi_leg_reporting_type")
												{
													this.multi_leg_reporting_type = null;
												}
												else if (currentProperyName == "exec_type")
												{
													this.exec_type = null;
												}
												else if (currentProperyName == "ord_status")
												{
													this.ord_status = null;
												}
												else if (currentProperyName == "ord_rej_reason")
												{
													this.ord_rej_reason = null;
												}
												else if (currentProperyName == "exec_restatement_reason")
												{
													this.exec_restatement_reason = null;
												}
												else if (currentProperyName == "source")
												{
													this.source = null;
												}
												else if (currentProperyName == "reject_source")
												{
													this.reject_source = null;
												}
												else if (currentProperyName == "synth_status")
												{
													this.synth_status = null;
												}
												else if (currentProperyName == "market_id")
												{
													this.market_id = null;
												}
												else if (currentProperyName == "synthetic_type")
												{
													this.synthetic_type = null;
												}
												else if (currentProperyName == "algo_type")
												{
													this.algo_type = null;
												}
												else if (currentProperyName == "exec_inst")
												{
													this.exec_inst = null;
												}
												else if (currentProperyName == "contingency_type")
												{
													this.contingency_type = null;
												}
												else if (currentProperyName == "cross_type")
												{
													this.cross_type = null;
												}
												else if (currentProperyName == "primary_market_id")
												{
													this.primary_market_id = null;
												}
												else if (currentProperyName == "trade_type")
												{
													this.trade_type = null;
												}
												else if (currentProperyName == "crossing_order_prevention_action_type")
												{
													this.crossing_order_prevention_action_type = null;
												}
												
												else if (currentProperyName == "exch_ord_type")
												{
													// exch_ord_type is cleared independently of
													// ord_type.
													this.exch_ord_type = null;
												}
												else if (currentProperyName == "staged_routing_level")
												{
													this.staged_routing_level = null;
												}
												else if (currentProperyName == "handl_inst")
												{
													this.handl_inst = null;
												}
												else if (currentProperyName == "staged_order_status")
												{
													this.staged_order_status = null;
												}
												else if (currentProperyName == "behavior")
												{
													this.behavior = null;
												}
												else if (currentProperyName == "order_update_reason")
												{
													this.order_update_reason = null;
												}
												else if (currentProperyName == "self_match_prevention_instruction")
												{
													this.self_match_prevention_instruction = null;
												}
												else if (currentProperyName == "security_id_source")
												{
													this.security_id_source = null;
												}
												else if (currentProperyName == "trading_protection_limit")
												{
													this.trading_protection_limit = null;
												}
												else if (currentProperyName == "trading_session_sub_id")
												{
													this.trading_session_sub_id = null;
												}
												else if (currentProperyName == "order_origination")
												{
													this.order_origination = null;
												}
												else if (currentProperyName == "trd_reg_publication_reason")
												{
													this.trd_reg_publication_reason = null;
												}
												else if (currentProperyName == "last_liquidity_indicator")
												{
													this.last_liquidity_indicator = null;
												}
												else if (currentProperyName == "order_restriction")
												{
													this.order_restriction = null;
												}
												else if (currentProperyName == "order_pass_state")
												{
													// order_pass_state is cleared independently of
													// order_update_reason.
													this.order_pass_state = null;
												}
												else if (currentProperyName == "exch_ord_status")
												{
													this.exch_ord_status = null;
												}
												else if (currentProperyName == "extended_staged_order_status")
												{
													this.extended_staged_order_status = null;
												}
												else if (currentProperyName == "algo_server_interface_version")
												{
													this.algo_server_interface_version = null;
												}
												else if (currentProperyName == "pending_execution_reason")
												{
													this.pending_execution_reason = null;
												}
												else if (currentProperyName == "exch_time_in_force")
												{
													this.exch_time_in_force = null;
												}
												else if (currentProperyName == "cust_order_handling_inst")
												{
													this.cust_order_handling_inst = null;
												}
												else if (currentProperyName == "volatility_quoted_leg_type")
												{
													this.volatility_quoted_leg_type = null;
												}
												else if (currentProperyName == "review_status")
												{
													this.review_status = null;
												}
												else if (currentProperyName == "trading_strategy")
												{
													this.trading_strategy = null;
												}
												else if (currentProperyName == "reverse_spread")
												{
													this.reverse_spread = null;
												}
												else if (currentProperyName == "exch_exec_type")
												{
													this.exch_exec_type = null;
												}
												else if (currentProperyName == "fill_release_strategy")
												{
													this.fill_release_strategy = null;
												}
												else if (currentProperyName == "user_type")
												{
													this.user_type = null;
												}
												else if (currentProperyName == "tt_smp_instruction")
												{
													this.tt_smp_instruction = null;
												}


												else if (currentProperyName == "price")
												{
													// price holds no value after this branch.
													this.price = new NullableDecimal(null);
												}
												else if (currentProperyName == "last_px")
												{
													this.last_px = new NullableDecimal(null);
												}
												else if (currentProperyName == "order_qty")
												{
													this.order_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "leaves_qty")
												{
													this.leaves_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "cum_qty")
												{
													this.cum_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "stop_px")
												{
													this.stop_px = new NullableDecimal(null);
												}
												else if (currentProperyName == "min_qty")
												{
													this.min_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "deprecated_max_show")
												{
													this.deprecated_max_show = new NullableDecimal(null);
												}
												else if (currentProperyName == "last_qty")
												{
													this.last_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "delta_qty")
												{
													this.delta_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "display_qty")
												{
													this.display_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "refresh_qty")
												{
													this.refresh_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "exch_order_qty")
												{
													this.exch_order_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "exch_leaves_qty")
												{
													this.exch_leaves_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "exch_cum_qty")
												{
													this.exch_cum_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "last_par_px")
												{
													this.last_par_px = new NullableDecimal(null);
												}
												else if (currentProperyName == "avg_px")
												{
													this.avg_px = new NullableDecimal(null);
												}
												else if (currentProperyName == "working_qty")
												{
													this.working_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "exch_cxl_qty")
												{
													this.exch_cxl_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "leg_cum_qty")
												{
													this.leg_cum_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "pending_change_qty")
												{
													this.pending_change_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "pending_change_price")
												{
													this.pending_change_price = new NullableDecimal(null);
												}
												else if (currentProperyName == "position_transfer_qty")
												{
													this.position_transfer_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "released_qty")
												{
													this.released_qty = new NullableDecimal(null);
												}
												else if (currentProperyName == "leg_avg_px")
												{
													this.leg_avg_px = new NullableDecimal(null);
												}
												else if (currentProperyName == "exch_stop_px")
												{
													this.exch_stop_px = new NullableDecimal(null);
												}
												else if (currentProperyName == "user_parameters")
												{
													// user_parameters becomes null and any previously
													// loaded parameters are dropped.
													this.user_parameters = null;
												}
												else if (currentProperyName == "extended_reject_reason")
												{
													this.extended_reject_reason = null;
												}
												else if (currentProperyName == "retry_instructions")
												{
													this.retry_instructions = null;
												}
												else if (currentProperyName == "echo_client_data")
												{
													this.echo_client_data = null;
												}

												// Leaves the Null case. Nulls for unmatched names
												// end here with nothing changed.
												break;
					// Handles the structural tokens: this object's end, nested objects and arrays.
					// Any other token type, such as EndArray, Comment, Date or Bytes, matches none
					// of the tests and is passed over.
					default:

						// Nested objects are consumed by their own loaders or by Skip, and arrays
						// end on EndArray, so the first EndObject that reaches this test belongs
						// to the object being loaded. Returning here leaves the reader on that
						// token.
						if (reader.TokenType == Newtonsoft.Json.JsonToken.EndObject)	{
							// Stops loading this object. The caller's next Read moves past the
							// closing brace.
							return;

							}
						else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject) {
										// The reader is on the StartObject of a nested value. A
										// known name gets a new instance loaded from the same
										// reader, and an unknown name is skipped as a whole so its
										// inner properties are not mistaken for this report's own.
										if (currentProperyName == "user_parameters")
										{
											// A new instance replaces any earlier user_parameters,
											// so a repeated property keeps only the last object.
											this.user_parameters = new UserParameters();
											// The nested loader receives the reader on the
											// object's StartObject and must leave it on that
											// object's EndObject. If it stops earlier or later,
											// this loop resumes on the wrong token and may return
											// too soon on an inner brace.
											this.user_parameters.LoadFromJson(ref reader);
										}
										else if (currentProperyName == "extended_reject_reason")
										{
											// extended_reject_reason is built the same way as
											// user_parameters: a fresh RejectReason loaded from
											// the shared reader.
											this.extended_reject_reason = new RejectReason();
											this.extended_reject_reason.LoadFromJson(ref reader);
										}
										else if (currentProperyName == "retry_instructions")
										{
											// retry_instructions gets a new RetryInstructions
											// loaded in place from the reader.
											this.retry_instructions = new RetryInstructions();
											this.retry_instructions.LoadFromJson(ref reader);
										}
										else if (currentProperyName == "echo_client_data")
										{
											// echo_client_data gets a new EchoClientData loaded in
											// place from the reader.
											this.echo_client_data = new EchoClientData();
											this.echo_client_data.LoadFromJson(ref reader);
										}
										else
											{
											// Skip moves from the StartObject to its matching
											// EndObject, passing over any depth of nesting. That
											// EndObject has already gone past the switch, so it
											// does not trigger the return above. This is also
											// where a reader left before the top-level brace loses
											// the whole object, because the name is then empty.
											reader.Skip();
											}
										}
						else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartArray) {
										// The reader is on StartArray. Each known array is rebuilt
										// from scratch, and any unknown array is skipped whole.
										// Arrays of objects give each element to its own loader,
										// and arrays of strings copy string elements only.
										if (currentProperyName == "parties")
										{
											// Elements are collected in a list because the count
											// is not known in advance, then copied into the array
											// field.
											List<Parties> lis = new List<Parties>();
											// The loop starts on StartArray and ends when a Read
											// lands on the matching EndArray. Because each element
											// loader consumes its own object, the only EndArray
											// seen here should be the one closing this array.
											while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
												{
												// If the input ends inside the array, Read returns
												// false and the loop stops. The elements read so far
												// are still stored below.
												if (!reader.Read())
													break;
												// Only object elements are loaded. A null, number or
												// string inside the array is stepped over. For
												// example, [null, {...}] gives a one-element array.
												if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject){
													Parties t = new Parties();
													// Each element loader starts on the element's
													// StartObject and is expected to leave the reader on
													// its EndObject. The next Read then moves to the
													// following element or to EndArray.
													t.LoadFromJson(ref reader);
													lis.Add(t);
													}
												}
											// An empty array gives a zero-length array, not null.
											// Trace: on [], the first Read lands on EndArray,
											// nothing is added, the loop ends, and parties becomes
											// an array of length 0. Any previous parties array is
											// replaced.
											this.parties = lis.ToArray();
										}
										else if (currentProperyName == "fills_grp")
										{
											// fills_grp uses the same element loop as parties,
											// with FillsGrp elements.
											List<FillsGrp> lis = new List<FillsGrp>();
											while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
												{
												if (!reader.Read()) break;
												if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject){
													FillsGrp t = new FillsGrp();
													t.LoadFromJson(ref reader);
													lis.Add(t);
													}
												}
											// Replaces any earlier fills_grp, so a repeated
											// property keeps only the last array.
											this.fills_grp = lis.ToArray();
										}
										else if (currentProperyName == "instrument_legs")
										{
											// instrument_legs holds InstrumentLegExec elements
											// read by the same loop.
											List<InstrumentLegExec> lis = new List<InstrumentLegExec>();
											while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
												{
												if (!reader.Read()) break;
												if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject){
													InstrumentLegExec t = new InstrumentLegExec();
													t.LoadFromJson(ref reader);
													lis.Add(t);
													}
												}
											this.instrument_legs = lis.ToArray();
										}
										else if (currentProperyName == "order_attributes")
										{
											// order_attributes holds OrderAttributes elements read
											// by the same loop.
											List<OrderAttributes> lis = new List<OrderAttributes>();
											while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
												{
												if (!reader.Read()) break;
												if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject){
													OrderAttributes t = new OrderAttributes();
													t.LoadFromJson(ref reader);
													lis.Add(t);
													}
												}
											this.order_attributes = lis.ToArray();
										}
										else if (currentProperyName == "autotool_order_infos")
										{
											// autotool_order_infos holds AutotoolOrder elements
											// read by the same loop.
											List<AutotoolOrder> lis = new List<AutotoolOrder>();
											while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
												{
												if (!reader.Read()) break;
												if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject){
													AutotoolOrder t = new AutotoolOrder();
													t.LoadFromJson(ref reader);
													lis.Add(t);
													}
												}
											this.autotool_order_infos = lis.ToArray();
										}
										else if (currentProperyName == "bulked_from_order_ids")
										{
											// String arrays keep only String tokens. Trace: ["a",
											// null, 3, "b"] gives ["a", "b"], because the null and
											// the number are read and dropped.
											List<string> lis = new List<string>();
											while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
												{
												if (!reader.Read()) break;
												// Unlike the object arrays, no nested loader is
												// called here, so every token up to EndArray passes
												// through this test.
												if (reader.TokenType == Newtonsoft.Json.JsonToken.String){
													// A String token's Value is the text itself. The
													// cast and ToString return it unchanged.
													string t = ((string)reader.Value).ToString();
													lis.Add(t);
													}
												}
											// The result replaces bulked_from_order_ids. An empty
											// JSON array gives an empty string array.
											this.bulked_from_order_ids = lis.ToArray();
										}
										else if (currentProperyName == "stitched_from_order_ids")
										{
											// stitched_from_order_ids uses the same string-only
											// loop.
											List<string> lis = new List<string>();
											while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
												{
												if (!reader.Read()) break;
												if (reader.TokenType == Newtonsoft.Json.JsonToken.String){
													string t = ((string)reader.Value).ToString();
													lis.Add(t);
													}
												}
											this.stitched_from_order_ids = lis.ToArray();
										}
										else if (currentProperyName == "split_to_order_ids")
										{
											// split_to_order_ids uses the same string-only loop.
											List<string> lis = new List<string>();
											while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
												{
												if (!reader.Read()) break;
												if (reader.TokenType == Newtonsoft.Json.JsonToken.String){
													string t = ((string)reader.Value).ToString();
													lis.Add(t);
													}
												}
											this.split_to_order_ids = lis.ToArray();
										}
										else if (currentProperyName == "trade_allocated_to_account_from_order_ids")
										{
											// trade_allocated_to_account_from_order_ids is read as
											// a string array, separate from the single string
											// field trade_allocated_to_account_from_order_id in
											// the String case.
											List<string> lis = new List<string>();
											while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
												{
												if (!reader.Read()) break;
												if (reader.TokenType == Newtonsoft.Json.JsonToken.String){
													string t = ((string)reader.Value).ToString();
													lis.Add(t);
													}
												}
											this.trade_allocated_to_account_from_order_ids = lis.ToArray();
										}
										else
											{
											// Skip moves from the StartArray to its matching
											// EndArray, passing over nested content, so an unknown
											// array leaves this report unchanged.
											reader.Skip();
											}
										}
						// Ends the default case. Tokens that matched none of its tests, such as
						// EndArray, do nothing, and the loop reads on.
						break;
				}
			}
	}
	}
	}
