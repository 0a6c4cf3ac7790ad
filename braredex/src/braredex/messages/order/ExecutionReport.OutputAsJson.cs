/*
 * Turns an ExecutionReport into a compact JSON object string. A single method walks the message's
 * members in a fixed order. It writes a property only when the member is non-null, and for
 * repeated members only when the array is also non-empty, so absent fields are left out instead of
 * appearing as null. Members cast to ulong come out as plain numbers. Nested messages and elements
 * of message arrays are spliced in as raw JSON built by their own OutputAsJson, and entries of
 * string arrays are quoted by hand. A JsonTextWriter writes into a StringWriter, and that text is
 * returned once the closing brace has been written.
 */
namespace braredex.messages.order
{
    using System;
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.Collections;
    using Google.ProtocolBuffers.Descriptors;
    using pbc = global::Google.ProtocolBuffers.Collections;
    using pbd = global::Google.ProtocolBuffers.Descriptors;
    using pb = global::Google.ProtocolBuffers;
    using System.IO;
    using Newtonsoft.Json;
    using braredex.messages;
    using braredex.messages.autotools;

    #region Messages

    #region ExecutionReport
    internal partial class ExecutionReport : TTMessageType.ITTMessage
    {
        /// <summary>
        /// Builds the whole object in one pass and returns it as a string. It takes no arguments
        /// and reads only this instance's members, so two calls on an unchanged message give
        /// identical text. It is an override, so a caller holding the message through its base type
        /// gets this layout. The only thing that leaves a member out is a null value or an empty
        /// array. Values such as zero, false or an empty string pass the null test and are written.
        /// </summary>
        public override string OutputAsJson()
        {
            // Holds the JSON text in memory. The JsonTextWriter below writes into it, and ToString
            // at the end reads back everything written so far.
            var stringWriter = new StringWriter();
            // JsonTextWriter defaults to Formatting.None, so the result is one line with no
            // indentation or spaces between tokens. The using block disposes the writer only after
            // the return expression inside it has been evaluated, so the returned text is complete
            // when disposal happens.
            using (JsonWriter writer = new JsonTextWriter(stringWriter))
            {
                // The object must be opened before any WritePropertyName call. The writer tracks
                // its nesting state and throws a JsonWriterException for a property name written
                // at top level. For example, if only side is set, to a value whose underlying
                // number is 2, and everything else is null or empty, the output is {"side":2}.
                // With nothing set, the output is {}.
                writer.WriteStartObject();
                // Each block tests for null before writing both the name and the value, so no
                // property name is written without a value after it. Plain members like this one
                // go straight to WriteValue, and the overload chosen there matches the member's
                // declared type.
                if (sender_sub_id != null)
                {
                    writer.WritePropertyName("sender_sub_id");
                    writer.WriteValue(sender_sub_id);
                }
                if (order_id != null)
                {
                    writer.WritePropertyName("order_id");
                    writer.WriteValue(order_id);
                }
                // The order of these blocks is the order of properties in the output. Moving a
                // block changes the text produced for the same message, even though a JSON parser
                // would read the same object.
                if (parent_order_id != null)
                {
                    writer.WritePropertyName("parent_order_id");
                    writer.WriteValue(parent_order_id);
                }
                if (appl_id != null)
                {
                    writer.WritePropertyName("appl_id");
                    writer.WriteValue(appl_id);
                }
                // Here the member is unwrapped with .Value before writing, so WriteValue gets the
                // underlying value rather than the wrapper. The null test above keeps .Value from
                // being read on an unset member.
                if (cl_ord_id != null)
                {
                    writer.WritePropertyName("cl_ord_id");
                    writer.WriteValue(cl_ord_id.Value);
                }
                if (account != null)
                {
                    writer.WritePropertyName("account");
                    writer.WriteValue(account);
                }
                // The cast to ulong makes the written value a plain unsigned integer whatever the
                // member's declared type, so no constant names appear in the JSON. A reader must
                // map the numbers back itself. For example, a value whose underlying number is 3
                // appears as "ord_type":3.
                if (ord_type != null)
                {
                    writer.WritePropertyName("ord_type");
                    writer.WriteValue((ulong)ord_type);
                }
                // Written as the member itself, with no unwrapping or cast. The JSON token type
                // therefore follows whichever WriteValue overload matches how price is declared.
                if (price != null)
                {
                    writer.WritePropertyName("price");
                    writer.WriteValue(price);
                }
                if (last_px != null)
                {
                    writer.WritePropertyName("last_px");
                    writer.WriteValue(last_px);
                }
                // Order, leaves and cumulative quantity are each written on their own. This method
                // does no arithmetic and does not check that they agree; it emits whatever the
                // message holds.
                if (order_qty != null)
                {
                    writer.WritePropertyName("order_qty");
                    writer.WriteValue(order_qty);
                }
                if (leaves_qty != null)
                {
                    writer.WritePropertyName("leaves_qty");
                    writer.WriteValue(leaves_qty);
                }
                if (cum_qty != null)
                {
                    writer.WritePropertyName("cum_qty");
                    writer.WriteValue(cum_qty);
                }
                // Cast to ulong like ord_type. Changing the numbering behind time_in_force changes
                // the number emitted here for the same setting.
                if (time_in_force != null)
                {
                    writer.WritePropertyName("time_in_force");
                    writer.WriteValue((ulong)time_in_force);
                }
                if (stop_px != null)
                {
                    writer.WritePropertyName("stop_px");
                    writer.WriteValue(stop_px);
                }
                if (min_qty != null)
                {
                    writer.WritePropertyName("min_qty");
                    writer.WriteValue(min_qty);
                }
                if (deprecated_max_show != null)
                {
                    writer.WritePropertyName("deprecated_max_show");
                    writer.WriteValue(deprecated_max_show);
                }
                // Each capacity or effect style member in this stretch is cast and written on its
                // own. A message may set any subset of them, and the output contains exactly that
                // subset.
                if (position_effect != null)
                {
                    writer.WritePropertyName("position_effect");
                    writer.WriteValue((ulong)position_effect);
                }
                // Date members such as expire_date are passed through .Value. Their JSON form is
                // whatever WriteValue produces for the unwrapped type, because this writer sets no
                // formatting options of its own.
                if (expire_date != null)
                {
                    writer.WritePropertyName("expire_date");
                    writer.WriteValue(expire_date.Value);
                }
                // Flag members go through WriteValue like any other. A false flag is not null, so
                // it appears as false rather than being left out. Only an unset flag is omitted.
                if (manual_order_indicator != null)
                {
                    writer.WritePropertyName("manual_order_indicator");
                    writer.WriteValue(manual_order_indicator);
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
                // side is emitted as a number through the ulong cast, next to the capacity members
                // above it. Its value never changes which other members get written.
                if (side != null)
                {
                    writer.WritePropertyName("side");
                    writer.WriteValue((ulong)side);
                }
                if (multi_leg_reporting_type != null)
                {
                    writer.WritePropertyName("multi_leg_reporting_type");
                    writer.WriteValue((ulong)multi_leg_reporting_type);
                }
                // If text holds an empty string, that string passes the null test and is written
                // as an empty JSON string. Only a null text is left out.
                if (text != null)
                {
                    writer.WritePropertyName("text");
                    writer.WriteValue(text);
                }
                // exec_type and ord_status are cast separately and written as two numbers. Nothing
                // here derives one from the other or checks that they are consistent.
                if (exec_type != null)
                {
                    writer.WritePropertyName("exec_type");
                    writer.WriteValue((ulong)exec_type);
                }
                if (ord_status != null)
                {
                    writer.WritePropertyName("ord_status");
                    writer.WriteValue((ulong)ord_status);
                }
                // Written whenever it is set, whatever ord_status holds. This method applies no
                // rule linking a reject reason to a rejected status.
                if (ord_rej_reason != null)
                {
                    writer.WritePropertyName("ord_rej_reason");
                    writer.WriteValue((ulong)ord_rej_reason);
                }
                // time_sent is unwrapped with .Value. exec_restatement_reason falls between it and
                // transact_time, so the two time properties are not next to each other in the
                // output.
                if (time_sent != null)
                {
                    writer.WritePropertyName("time_sent");
                    writer.WriteValue(time_sent.Value);
                }
                if (exec_restatement_reason != null)
                {
                    writer.WritePropertyName("exec_restatement_reason");
                    writer.WriteValue((ulong)exec_restatement_reason);
                }
                if (transact_time != null)
                {
                    writer.WritePropertyName("transact_time");
                    writer.WriteValue(transact_time.Value);
                }
                // security_id is written directly, while instrument_id further down is unwrapped
                // with .Value. They are separate properties, and no check here ties one to the
                // other.
                if (security_id != null)
                {
                    writer.WritePropertyName("security_id");
                    writer.WriteValue(security_id);
                }
                if (exec_id != null)
                {
                    writer.WritePropertyName("exec_id");
                    writer.WriteValue(exec_id);
                }
                if (trade_date != null)
                {
                    writer.WritePropertyName("trade_date");
                    writer.WriteValue(trade_date.Value);
                }
                // last_qty follows trade_date, not the other quantities. The output groups
                // properties by block order, not by meaning.
                if (last_qty != null)
                {
                    writer.WritePropertyName("last_qty");
                    writer.WriteValue(last_qty);
                }
                if (secondary_order_id != null)
                {
                    writer.WritePropertyName("secondary_order_id");
                    writer.WriteValue(secondary_order_id);
                }
                if (secondary_cl_ord_id != null)
                {
                    writer.WritePropertyName("secondary_cl_ord_id");
                    writer.WriteValue(secondary_cl_ord_id);
                }
                // Ids unwrapped with .Value, such as instrument_id, user_id and account_id, are
                // written as their underlying values. None of them is looked up or validated here.
                if (instrument_id != null)
                {
                    writer.WritePropertyName("instrument_id");
                    writer.WriteValue(instrument_id.Value);
                }
                if (security_desc != null)
                {
                    writer.WritePropertyName("security_desc");
                    writer.WriteValue(security_desc);
                }
                if (user_id != null)
                {
                    writer.WritePropertyName("user_id");
                    writer.WriteValue(user_id.Value);
                }
                if (account_id != null)
                {
                    writer.WritePropertyName("account_id");
                    writer.WriteValue(account_id.Value);
                }
                if (connection_id != null)
                {
                    writer.WritePropertyName("connection_id");
                    writer.WriteValue(connection_id.Value);
                }
                if (order_sequence != null)
                {
                    writer.WritePropertyName("order_sequence");
                    writer.WriteValue(order_sequence.Value);
                }
                if (leg_fill_sequence != null)
                {
                    writer.WritePropertyName("leg_fill_sequence");
                    writer.WriteValue(leg_fill_sequence.Value);
                }
                // delta_qty is written as the member itself, so its sign and magnitude pass
                // through unchanged. For example, a stored value of -5 would appear as
                // "delta_qty":-5.
                if (delta_qty != null)
                {
                    writer.WritePropertyName("delta_qty");
                    writer.WriteValue(delta_qty);
                }
                if (parent_instrument_id != null)
                {
                    writer.WritePropertyName("parent_instrument_id");
                    writer.WriteValue(parent_instrument_id.Value);
                }
                if (exch_order_assoc != null)
                {
                    writer.WritePropertyName("exch_order_assoc");
                    writer.WriteValue(exch_order_assoc);
                }
                // A nested message is not serialized by this writer. Its own OutputAsJson builds a
                // full JSON text, and WriteRawValue inserts that text as the property's value. The
                // writer still places the colon and separating commas but does not parse the
                // inserted text. This depends on the nested method returning exactly one complete
                // JSON value.
                if (user_parameters != null)
                {
                    writer.WritePropertyName("user_parameters");
                    writer.WriteRawValue(user_parameters.OutputAsJson());
                }
                if (received_from_exchange != null)
                {
                    writer.WritePropertyName("received_from_exchange");
                    writer.WriteValue(received_from_exchange.Value);
                }
                // The four stimulus timestamps in this stretch are each unwrapped and written on
                // their own. No ordering or difference between them is computed here, so any
                // interval has to be worked out by whoever reads the JSON.
                if (order_stimulus_received_oc != null)
                {
                    writer.WritePropertyName("order_stimulus_received_oc");
                    writer.WriteValue(order_stimulus_received_oc.Value);
                }
                if (order_stimulus_response_sent_oc != null)
                {
                    writer.WritePropertyName("order_stimulus_response_sent_oc");
                    writer.WriteValue(order_stimulus_response_sent_oc.Value);
                }
                if (order_stimulus_received_algo != null)
                {
                    writer.WritePropertyName("order_stimulus_received_algo");
                    writer.WriteValue(order_stimulus_received_algo.Value);
                }
                if (order_stimulus_response_sent_algo != null)
                {
                    writer.WritePropertyName("order_stimulus_response_sent_algo");
                    writer.WriteValue(order_stimulus_response_sent_algo.Value);
                }
                // source is cast like the other coded members. It sits between two timestamp
                // groups and the correlation id, which keeps the output layout fixed.
                if (source != null)
                {
                    writer.WritePropertyName("source");
                    writer.WriteValue((ulong)source);
                }
                if (correlation_cl_ord_id != null)
                {
                    writer.WritePropertyName("correlation_cl_ord_id");
                    writer.WriteValue(correlation_cl_ord_id);
                }
                if (curr_user_id != null)
                {
                    writer.WritePropertyName("curr_user_id");
                    writer.WriteValue(curr_user_id.Value);
                }
                if (manual_fill != null)
                {
                    writer.WritePropertyName("manual_fill");
                    writer.WriteValue(manual_fill);
                }
                if (algo_instrument_id != null)
                {
                    writer.WritePropertyName("algo_instrument_id");
                    writer.WriteValue(algo_instrument_id.Value);
                }
                if (reject_source != null)
                {
                    writer.WritePropertyName("reject_source");
                    writer.WriteValue((ulong)reject_source);
                }
                // Spliced in as raw JSON like user_parameters, so it appears as a nested object,
                // not a quoted string. Writing it with WriteValue instead would escape the text
                // and turn the object into a string value.
                if (extended_reject_reason != null)
                {
                    writer.WritePropertyName("extended_reject_reason");
                    writer.WriteRawValue(extended_reject_reason.OutputAsJson());
                }
                if (order_received_oc != null)
                {
                    writer.WritePropertyName("order_received_oc");
                    writer.WriteValue(order_received_oc.Value);
                }
                if (time_sent_exchange != null)
                {
                    writer.WritePropertyName("time_sent_exchange");
                    writer.WriteValue(time_sent_exchange.Value);
                }
                if (display_qty != null)
                {
                    writer.WritePropertyName("display_qty");
                    writer.WriteValue(display_qty);
                }
                if (refresh_qty != null)
                {
                    writer.WritePropertyName("refresh_qty");
                    writer.WriteValue(refresh_qty);
                }
                // synth_status and market_id are cast to ulong. Both are written just before the
                // parties array, which starts the first repeated member in the output.
                if (synth_status != null)
                {
                    writer.WritePropertyName("synth_status");
                    writer.WriteValue((ulong)synth_status);
                }
                if (sim_party_id != null)
                {
                    writer.WritePropertyName("sim_party_id");
                    writer.WriteValue(sim_party_id.Value);
                }
                if (market_id != null)
                {
                    writer.WritePropertyName("market_id");
                    writer.WriteValue((ulong)market_id);
                }
                // A repeated member is written only when the array exists and has at least one
                // element. A null array and an empty one both leave the property out, and the
                // output cannot tell those two cases apart. WriteStartArray and WriteEndArray
                // bracket the elements so the writer puts commas between the entries.
                if (parties != null && parties.Length > 0)
                {
                    writer.WritePropertyName("parties");
                    writer.WriteStartArray();
                    // Elements keep their array order. For three parties the result looks like
                    // "parties":[{...},{...},{...}], where each object is that element's own
                    // OutputAsJson text.
                    foreach (Parties item in parties)
                    {
                        writer.WriteRawValue(item.OutputAsJson());
                    }
                    // The array must be closed before the next property name. Otherwise the writer
                    // would still be inside the array and throw when WritePropertyName is called
                    // there.
                    writer.WriteEndArray();
                }
                // order_state is unwrapped with .Value rather than cast. Unlike the cast members,
                // it is written in its own underlying type instead of being forced to ulong.
                if (order_state != null)
                {
                    writer.WritePropertyName("order_state");
                    writer.WriteValue(order_state.Value);
                }
                if (synthetic_type != null)
                {
                    writer.WritePropertyName("synthetic_type");
                    writer.WriteValue((ulong)synthetic_type);
                }
                if (exec_ref_id != null)
                {
                    writer.WritePropertyName("exec_ref_id");
                    writer.WriteValue(exec_ref_id);
                }
                if (secondary_exec_id != null)
                {
                    writer.WritePropertyName("secondary_exec_id");
                    writer.WriteValue(secondary_exec_id);
                }
                // The exchange quantities are kept separate from order_qty, leaves_qty and cum_qty
                // written earlier. Both sets can appear in the same object with different values.
                if (exch_order_qty != null)
                {
                    writer.WritePropertyName("exch_order_qty");
                    writer.WriteValue(exch_order_qty);
                }
                if (exch_leaves_qty != null)
                {
                    writer.WritePropertyName("exch_leaves_qty");
                    writer.WriteValue(exch_leaves_qty);
                }
                if (exch_cum_qty != null)
                {
                    writer.WritePropertyName("exch_cum_qty");
                    writer.WriteValue(exch_cum_qty);
                }
                if (self_match_prevention_id != null)
                {
                    writer.WritePropertyName("self_match_prevention_id");
                    writer.WriteValue(self_match_prevention_id);
                }
                // fills_grp follows the same rule as parties: a null or empty array is omitted,
                // and each FillsGrp element is inserted through its own OutputAsJson.
                if (fills_grp != null && fills_grp.Length > 0)
                {
                    writer.WritePropertyName("fills_grp");
                    writer.WriteStartArray();
                    foreach (FillsGrp item in fills_grp)
                    {
                        writer.WriteRawValue(item.OutputAsJson());
                    }
                    writer.WriteEndArray();
                }
                if (algo_type != null)
                {
                    writer.WritePropertyName("algo_type");
                    writer.WriteValue((ulong)algo_type);
                }
                if (exec_inst != null)
                {
                    writer.WritePropertyName("exec_inst");
                    writer.WriteValue((ulong)exec_inst);
                }
                if (contingency_type != null)
                {
                    writer.WritePropertyName("contingency_type");
                    writer.WriteValue((ulong)contingency_type);
                }
                if (cross_id != null)
                {
                    writer.WritePropertyName("cross_id");
                    writer.WriteValue(cross_id);
                }
                if (cross_type != null)
                {
                    writer.WritePropertyName("cross_type");
                    writer.WriteValue((ulong)cross_type);
                }
                // revision_no is unwrapped here, and trade_revision_no is written much later as a
                // separate property. Neither is derived from the other.
                if (revision_no != null)
                {
                    writer.WritePropertyName("revision_no");
                    writer.WriteValue(revision_no.Value);
                }
                if (primary_market_id != null)
                {
                    writer.WritePropertyName("primary_market_id");
                    writer.WriteValue((ulong)primary_market_id);
                }
                if (trade_report_id != null)
                {
                    writer.WritePropertyName("trade_report_id");
                    writer.WriteValue(trade_report_id);
                }
                if (otc_indicator != null)
                {
                    writer.WritePropertyName("otc_indicator");
                    writer.WriteValue(otc_indicator);
                }
                if (appl_msg_id != null)
                {
                    writer.WritePropertyName("appl_msg_id");
                    writer.WriteValue(appl_msg_id);
                }
                if (secondary_report_id != null)
                {
                    writer.WritePropertyName("secondary_report_id");
                    writer.WriteValue(secondary_report_id);
                }
                if (order_properties != null)
                {
                    writer.WritePropertyName("order_properties");
                    writer.WriteValue(order_properties.Value);
                }
                // trade_type and compliance_id are adjacent but use different write paths: a ulong
                // cast for one and a .Value unwrap for the other.
                if (trade_type != null)
                {
                    writer.WritePropertyName("trade_type");
                    writer.WriteValue((ulong)trade_type);
                }
                if (compliance_id != null)
                {
                    writer.WritePropertyName("compliance_id");
                    writer.WriteValue(compliance_id.Value);
                }
                if (persistent != null)
                {
                    writer.WritePropertyName("persistent");
                    writer.WriteValue(persistent);
                }
                // creation_date is written without .Value, unlike expire_date and trade_date. Its
                // JSON form therefore follows whichever WriteValue overload fits its declared
                // type.
                if (creation_date != null)
                {
                    writer.WritePropertyName("creation_date");
                    writer.WriteValue(creation_date);
                }
                if (crossing_order_prevention_action_type != null)
                {
                    writer.WritePropertyName("crossing_order_prevention_action_type");
                    writer.WriteValue((ulong)crossing_order_prevention_action_type);
                }
                if (client_time_sent != null)
                {
                    writer.WritePropertyName("client_time_sent");
                    writer.WriteValue(client_time_sent.Value);
                }
                if (last_par_px != null)
                {
                    writer.WritePropertyName("last_par_px");
                    writer.WriteValue(last_par_px);
                }
                // avg_px is emitted as stored. No averaging over fills_grp or last_px happens in
                // this method.
                if (avg_px != null)
                {
                    writer.WritePropertyName("avg_px");
                    writer.WriteValue(avg_px);
                }
                if (exch_sequence != null)
                {
                    writer.WritePropertyName("exch_sequence");
                    writer.WriteValue(exch_sequence.Value);
                }
                if (trd_match_id != null)
                {
                    writer.WritePropertyName("trd_match_id");
                    writer.WriteValue(trd_match_id);
                }
                if (release_working_qty_to_reserved != null)
                {
                    writer.WritePropertyName("release_working_qty_to_reserved");
                    writer.WriteValue(release_working_qty_to_reserved);
                }
                if (suppress_qty_change != null)
                {
                    writer.WritePropertyName("suppress_qty_change");
                    writer.WriteValue(suppress_qty_change);
                }
                // broker_id and internal_oc_data are both unwrapped with .Value and written one
                // after the other. Either can be present without the other.
                if (broker_id != null)
                {
                    writer.WritePropertyName("broker_id");
                    writer.WriteValue(broker_id.Value);
                }
                if (internal_oc_data != null)
                {
                    writer.WritePropertyName("internal_oc_data");
                    writer.WriteValue(internal_oc_data.Value);
                }
                if (oma_parent_order_id != null)
                {
                    writer.WritePropertyName("oma_parent_order_id");
                    writer.WriteValue(oma_parent_order_id);
                }
                if (aggressor_indicator != null)
                {
                    writer.WritePropertyName("aggressor_indicator");
                    writer.WriteValue(aggressor_indicator);
                }
                if (working_qty != null)
                {
                    writer.WritePropertyName("working_qty");
                    writer.WriteValue(working_qty);
                }
                if (claiming_user_id != null)
                {
                    writer.WritePropertyName("claiming_user_id");
                    writer.WriteValue(claiming_user_id.Value);
                }
                if (staged_order_indicator != null)
                {
                    writer.WritePropertyName("staged_order_indicator");
                    writer.WriteValue(staged_order_indicator);
                }
                if (mdrc_recv_time != null)
                {
                    writer.WritePropertyName("mdrc_recv_time");
                    writer.WriteValue(mdrc_recv_time.Value);
                }
                if (exch_ord_type != null)
                {
                    writer.WritePropertyName("exch_ord_type");
                    writer.WriteValue((ulong)exch_ord_type);
                }
                // Each InstrumentLegExec element supplies its own JSON through OutputAsJson. A
                // leg's layout is set by that method, not by this one.
                if (instrument_legs != null && instrument_legs.Length > 0)
                {
                    writer.WritePropertyName("instrument_legs");
                    writer.WriteStartArray();
                    foreach (InstrumentLegExec item in instrument_legs)
                    {
                        writer.WriteRawValue(item.OutputAsJson());
                    }
                    writer.WriteEndArray();
                }
                if (staged_order_id != null)
                {
                    writer.WritePropertyName("staged_order_id");
                    writer.WriteValue(staged_order_id);
                }
                if (staged_order_msg != null)
                {
                    writer.WritePropertyName("staged_order_msg");
                    writer.WriteValue(staged_order_msg);
                }
                if (staged_routing_level != null)
                {
                    writer.WritePropertyName("staged_routing_level");
                    writer.WriteValue((ulong)staged_routing_level);
                }
                if (handl_inst != null)
                {
                    writer.WritePropertyName("handl_inst");
                    writer.WriteValue((ulong)handl_inst);
                }
                if (staged_order_status != null)
                {
                    writer.WritePropertyName("staged_order_status");
                    writer.WriteValue((ulong)staged_order_status);
                }
                if (sender_location_id != null)
                {
                    writer.WritePropertyName("sender_location_id");
                    writer.WriteValue(sender_location_id);
                }
                // behavior and the staged order members around it are cast to ulong and emitted as
                // numbers, each only when it is set.
                if (behavior != null)
                {
                    writer.WritePropertyName("behavior");
                    writer.WriteValue((ulong)behavior);
                }
                if (fill_update_request_id != null)
                {
                    writer.WritePropertyName("fill_update_request_id");
                    writer.WriteValue(fill_update_request_id);
                }
                if (queued_order != null)
                {
                    writer.WritePropertyName("queued_order");
                    writer.WriteValue(queued_order);
                }
                if (pass_to_group_id != null)
                {
                    writer.WritePropertyName("pass_to_group_id");
                    writer.WriteValue(pass_to_group_id.Value);
                }
                if (previous_pass_to_group_id != null)
                {
                    writer.WritePropertyName("previous_pass_to_group_id");
                    writer.WriteValue(previous_pass_to_group_id.Value);
                }
                if (order_update_reason != null)
                {
                    writer.WritePropertyName("order_update_reason");
                    writer.WriteValue((ulong)order_update_reason);
                }
                if (filter_id != null)
                {
                    writer.WritePropertyName("filter_id");
                    writer.WriteValue(filter_id.Value);
                }
                if (calculate_epiq != null)
                {
                    writer.WritePropertyName("calculate_epiq");
                    writer.WriteValue(calculate_epiq);
                }
                // self_match_prevention_instruction is a separate property from
                // self_match_prevention_id written earlier, and from tt_smp_instruction near the
                // end. All three can appear together.
                if (self_match_prevention_instruction != null)
                {
                    writer.WritePropertyName("self_match_prevention_instruction");
                    writer.WriteValue((ulong)self_match_prevention_instruction);
                }
                if (original_group_id != null)
                {
                    writer.WritePropertyName("original_group_id");
                    writer.WriteValue(original_group_id.Value);
                }
                if (externally_created != null)
                {
                    writer.WritePropertyName("externally_created");
                    writer.WriteValue(externally_created);
                }
                if (security_id_source != null)
                {
                    writer.WritePropertyName("security_id_source");
                    writer.WriteValue((ulong)security_id_source);
                }
                if (text_tt != null)
                {
                    writer.WritePropertyName("text_tt");
                    writer.WriteValue(text_tt);
                }
                if (exch_cxl_qty != null)
                {
                    writer.WritePropertyName("exch_cxl_qty");
                    writer.WriteValue(exch_cxl_qty);
                }
                if (linked_instrument_id != null)
                {
                    writer.WritePropertyName("linked_instrument_id");
                    writer.WriteValue(linked_instrument_id.Value);
                }
                if (trading_protection_limit != null)
                {
                    writer.WritePropertyName("trading_protection_limit");
                    writer.WriteValue((ulong)trading_protection_limit);
                }
                if (curr_user_group_id != null)
                {
                    writer.WritePropertyName("curr_user_group_id");
                    writer.WriteValue(curr_user_group_id.Value);
                }
                if (trading_session_sub_id != null)
                {
                    writer.WritePropertyName("trading_session_sub_id");
                    writer.WriteValue((ulong)trading_session_sub_id);
                }
                // mock and confirmed are written independently of each other. A message with
                // confirmed set and mock null produces only "confirmed".
                if (mock != null)
                {
                    writer.WritePropertyName("mock");
                    writer.WriteValue(mock);
                }
                if (confirmed != null)
                {
                    writer.WritePropertyName("confirmed");
                    writer.WriteValue(confirmed);
                }
                // retry_instructions is another nested message inserted as raw JSON. A null member
                // is skipped before its OutputAsJson is ever called.
                if (retry_instructions != null)
                {
                    writer.WritePropertyName("retry_instructions");
                    writer.WriteRawValue(retry_instructions.OutputAsJson());
                }
                if (trade_revision_no != null)
                {
                    writer.WritePropertyName("trade_revision_no");
                    writer.WriteValue(trade_revision_no.Value);
                }
                if (alloc_id != null)
                {
                    writer.WritePropertyName("alloc_id");
                    writer.WriteValue(alloc_id);
                }
                if (delta_er != null)
                {
                    writer.WritePropertyName("delta_er");
                    writer.WriteValue(delta_er);
                }
                // fix_cl_ord_id and fix_orig_cl_ord_id are written directly. The earlier cl_ord_id
                // and the later orig_cl_ord_id are unwrapped with .Value, so the two pairs may
                // produce different JSON token types.
                if (fix_cl_ord_id != null)
                {
                    writer.WritePropertyName("fix_cl_ord_id");
                    writer.WriteValue(fix_cl_ord_id);
                }
                if (fix_orig_cl_ord_id != null)
                {
                    writer.WritePropertyName("fix_orig_cl_ord_id");
                    writer.WriteValue(fix_orig_cl_ord_id);
                }
                if (market_subtype != null)
                {
                    writer.WritePropertyName("market_subtype");
                    writer.WriteValue(market_subtype);
                }
                if (exch_received_from_oc != null)
                {
                    writer.WritePropertyName("exch_received_from_oc");
                    writer.WriteValue(exch_received_from_oc.Value);
                }
                if (related_exec_id != null)
                {
                    writer.WritePropertyName("related_exec_id");
                    writer.WriteValue(related_exec_id);
                }
                if (cancel_replace_prev_order_id != null)
                {
                    writer.WritePropertyName("cancel_replace_prev_order_id");
                    writer.WriteValue(cancel_replace_prev_order_id);
                }
                if (ack_following_timeout != null)
                {
                    writer.WritePropertyName("ack_following_timeout");
                    writer.WriteValue(ack_following_timeout);
                }
                if (order_origination != null)
                {
                    writer.WritePropertyName("order_origination");
                    writer.WriteValue((ulong)order_origination);
                }
                if (trd_reg_publication_reason != null)
                {
                    writer.WritePropertyName("trd_reg_publication_reason");
                    writer.WriteValue((ulong)trd_reg_publication_reason);
                }
                if (last_liquidity_indicator != null)
                {
                    writer.WritePropertyName("last_liquidity_indicator");
                    writer.WriteValue((ulong)last_liquidity_indicator);
                }
                // order_attributes follows the message-array pattern. An array of OrderAttributes
                // with zero entries produces no property at all.
                if (order_attributes != null && order_attributes.Length > 0)
                {
                    writer.WritePropertyName("order_attributes");
                    writer.WriteStartArray();
                    foreach (OrderAttributes item in order_attributes)
                    {
                        writer.WriteRawValue(item.OutputAsJson());
                    }
                    writer.WriteEndArray();
                }
                if (trading_venue_trade_id_code != null)
                {
                    writer.WritePropertyName("trading_venue_trade_id_code");
                    writer.WriteValue(trading_venue_trade_id_code);
                }
                if (giveup != null)
                {
                    writer.WritePropertyName("giveup");
                    writer.WriteValue(giveup);
                }
                if (order_restriction != null)
                {
                    writer.WritePropertyName("order_restriction");
                    writer.WriteValue((ulong)order_restriction);
                }
                if (original_time_sent != null)
                {
                    writer.WritePropertyName("original_time_sent");
                    writer.WriteValue(original_time_sent.Value);
                }
                if (fixadapter_comp_id != null)
                {
                    writer.WritePropertyName("fixadapter_comp_id");
                    writer.WriteValue(fixadapter_comp_id);
                }
                if (prev_exch_order_assoc != null)
                {
                    writer.WritePropertyName("prev_exch_order_assoc");
                    writer.WriteValue(prev_exch_order_assoc);
                }
                if (non_matching != null)
                {
                    writer.WritePropertyName("non_matching");
                    writer.WriteValue(non_matching);
                }
                if (text_a != null)
                {
                    writer.WritePropertyName("text_a");
                    writer.WriteValue(text_a);
                }
                if (text_b != null)
                {
                    writer.WritePropertyName("text_b");
                    writer.WriteValue(text_b);
                }
                if (text_c != null)
                {
                    writer.WritePropertyName("text_c");
                    writer.WriteValue(text_c);
                }
                // echo_dc_1 through echo_dc_10 are written here as consecutive properties.
                // echo_dc_11 through echo_dc_20 come much later, after instrument_version, so the
                // output does not keep all twenty together.
                if (echo_dc_1 != null)
                {
                    writer.WritePropertyName("echo_dc_1");
                    writer.WriteValue(echo_dc_1);
                }
                if (echo_dc_2 != null)
                {
                    writer.WritePropertyName("echo_dc_2");
                    writer.WriteValue(echo_dc_2);
                }
                if (echo_dc_3 != null)
                {
                    writer.WritePropertyName("echo_dc_3");
                    writer.WriteValue(echo_dc_3);
                }
                if (echo_dc_4 != null)
                {
                    writer.WritePropertyName("echo_dc_4");
                    writer.WriteValue(echo_dc_4);
                }
                if (echo_dc_5 != null)
                {
                    writer.WritePropertyName("echo_dc_5");
                    writer.WriteValue(echo_dc_5);
                }
                if (echo_dc_6 != null)
                {
                    writer.WritePropertyName("echo_dc_6");
                    writer.WriteValue(echo_dc_6);
                }
                if (echo_dc_7 != null)
                {
                    writer.WritePropertyName("echo_dc_7");
                    writer.WriteValue(echo_dc_7);
                }
                if (echo_dc_8 != null)
                {
                    writer.WritePropertyName("echo_dc_8");
                    writer.WriteValue(echo_dc_8);
                }
                if (echo_dc_9 != null)
                {
                    writer.WritePropertyName("echo_dc_9");
                    writer.WriteValue(echo_dc_9);
                }
                if (echo_dc_10 != null)
                {
                    writer.WritePropertyName("echo_dc_10");
                    writer.WriteValue(echo_dc_10);
                }
                // algo_id is unwrapped, and cancel_on_disconnect and order_pass_state follow it.
                // Each is tested for null separately, so any mix of them can appear.
                if (algo_id != null)
                {
                    writer.WritePropertyName("algo_id");
                    writer.WriteValue(algo_id.Value);
                }
                if (cancel_on_disconnect != null)
                {
                    writer.WritePropertyName("cancel_on_disconnect");
                    writer.WriteValue(cancel_on_disconnect);
                }
                if (order_pass_state != null)
                {
                    writer.WritePropertyName("order_pass_state");
                    writer.WriteValue((ulong)order_pass_state);
                }
                if (recv_exch_seq != null)
                {
                    writer.WritePropertyName("recv_exch_seq");
                    writer.WriteValue(recv_exch_seq.Value);
                }
                if (exch_seq_key != null)
                {
                    writer.WritePropertyName("exch_seq_key");
                    writer.WriteValue(exch_seq_key);
                }
                if (exch_ord_status != null)
                {
                    writer.WritePropertyName("exch_ord_status");
                    writer.WriteValue((ulong)exch_ord_status);
                }
                if (unique_exec_id != null)
                {
                    writer.WritePropertyName("unique_exec_id");
                    writer.WriteValue(unique_exec_id);
                }
                // Each AutotoolOrder element contributes its own OutputAsJson text. Changing that
                // method changes the content of this array without any edit here.
                if (autotool_order_infos != null && autotool_order_infos.Length > 0)
                {
                    writer.WritePropertyName("autotool_order_infos");
                    writer.WriteStartArray();
                    foreach (AutotoolOrder item in autotool_order_infos)
                    {
                        writer.WriteRawValue(item.OutputAsJson());
                    }
                    writer.WriteEndArray();
                }
                if (linked_order_id != null)
                {
                    writer.WritePropertyName("linked_order_id");
                    writer.WriteValue(linked_order_id);
                }
                if (transaction_delay_indicator != null)
                {
                    writer.WritePropertyName("transaction_delay_indicator");
                    writer.WriteValue(transaction_delay_indicator);
                }
                if (cust_defaults_profile_id != null)
                {
                    writer.WritePropertyName("cust_defaults_profile_id");
                    writer.WriteValue(cust_defaults_profile_id.Value);
                }
                if (account_override != null)
                {
                    writer.WritePropertyName("account_override");
                    writer.WriteValue(account_override);
                }
                if (leg_cum_qty != null)
                {
                    writer.WritePropertyName("leg_cum_qty");
                    writer.WriteValue(leg_cum_qty);
                }
                if (extended_staged_order_status != null)
                {
                    writer.WritePropertyName("extended_staged_order_status");
                    writer.WriteValue((ulong)extended_staged_order_status);
                }
                // Pending change quantity and price are written as stored. Nothing here compares
                // them with order_qty or price.
                if (pending_change_qty != null)
                {
                    writer.WritePropertyName("pending_change_qty");
                    writer.WriteValue(pending_change_qty);
                }
                if (pending_change_price != null)
                {
                    writer.WritePropertyName("pending_change_price");
                    writer.WriteValue(pending_change_price);
                }
                if (pending_cl_ord_id != null)
                {
                    writer.WritePropertyName("pending_cl_ord_id");
                    writer.WriteValue(pending_cl_ord_id.Value);
                }
                if (order_profile_name != null)
                {
                    writer.WritePropertyName("order_profile_name");
                    writer.WriteValue(order_profile_name);
                }
                if (bulked_to_order_id != null)
                {
                    writer.WritePropertyName("bulked_to_order_id");
                    writer.WriteValue(bulked_to_order_id);
                }
                // String arrays are written by hand. Each entry is wrapped in double quotes and
                // passed to WriteRawValue, so the characters between the quotes are exactly the
                // stored text. For entries x1 and x2 this gives
                // "bulked_from_order_ids":["x1","x2"].
                if (bulked_from_order_ids != null && bulked_from_order_ids.Length > 0)
                {
                    writer.WritePropertyName("bulked_from_order_ids");
                    writer.WriteStartArray();
                    foreach (String item in bulked_from_order_ids)
                    {
                        // On a String, ToString returns the same string, so this concatenation
                        // only adds the surrounding quotes.
                        writer.WriteRawValue("\"" + item.ToString() + "\"");
                    }
                    writer.WriteEndArray();
                }
                if (oc_version != null)
                {
                    writer.WritePropertyName("oc_version");
                    writer.WriteValue(oc_version.Value);
                }
                if (client_ip != null)
                {
                    writer.WritePropertyName("client_ip");
                    writer.WriteValue(client_ip.Value);
                }
                if (algo_server_interface_version != null)
                {
                    writer.WritePropertyName("algo_server_interface_version");
                    writer.WriteValue((ulong)algo_server_interface_version);
                }
                if (pending_execution_reason != null)
                {
                    writer.WritePropertyName("pending_execution_reason");
                    writer.WriteValue((ulong)pending_execution_reason);
                }
                if (post_trade_settle_info != null)
                {
                    writer.WritePropertyName("post_trade_settle_info");
                    writer.WriteValue(post_trade_settle_info);
                }
                if (exch_time_in_force != null)
                {
                    writer.WritePropertyName("exch_time_in_force");
                    writer.WriteValue((ulong)exch_time_in_force);
                }
                if (synthetic_parent_instrument_id != null)
                {
                    writer.WritePropertyName("synthetic_parent_instrument_id");
                    writer.WriteValue(synthetic_parent_instrument_id.Value);
                }
                // The five vendor defined fields are written independently in numeric order. If
                // fields 1 and 3 are set and 2 is null, vendor_defined_field_2 is simply missing;
                // no placeholder is written.
                if (vendor_defined_field_1 != null)
                {
                    writer.WritePropertyName("vendor_defined_field_1");
                    writer.WriteValue(vendor_defined_field_1);
                }
                if (vendor_defined_field_2 != null)
                {
                    writer.WritePropertyName("vendor_defined_field_2");
                    writer.WriteValue(vendor_defined_field_2);
                }
                if (vendor_defined_field_3 != null)
                {
                    writer.WritePropertyName("vendor_defined_field_3");
                    writer.WriteValue(vendor_defined_field_3);
                }
                if (vendor_defined_field_4 != null)
                {
                    writer.WritePropertyName("vendor_defined_field_4");
                    writer.WriteValue(vendor_defined_field_4);
                }
                if (vendor_defined_field_5 != null)
                {
                    writer.WritePropertyName("vendor_defined_field_5");
                    writer.WriteValue(vendor_defined_field_5);
                }
                if (cust_order_handling_inst != null)
                {
                    writer.WritePropertyName("cust_order_handling_inst");
                    writer.WriteValue((ulong)cust_order_handling_inst);
                }
                if (exchange_order_id != null)
                {
                    writer.WritePropertyName("exchange_order_id");
                    writer.WriteValue(exchange_order_id);
                }
                if (unsolicited_recovery != null)
                {
                    writer.WritePropertyName("unsolicited_recovery");
                    writer.WriteValue(unsolicited_recovery);
                }
                // orig_cl_ord_id is unwrapped with .Value, matching cl_ord_id at the start of the
                // object. The two ids are written far apart.
                if (orig_cl_ord_id != null)
                {
                    writer.WritePropertyName("orig_cl_ord_id");
                    writer.WriteValue(orig_cl_ord_id.Value);
                }
                if (organization != null)
                {
                    writer.WritePropertyName("organization");
                    writer.WriteValue(organization);
                }
                if (time_received_by_exchange != null)
                {
                    writer.WritePropertyName("time_received_by_exchange");
                    writer.WriteValue(time_received_by_exchange.Value);
                }
                if (internal_staged_order_update != null)
                {
                    writer.WritePropertyName("internal_staged_order_update");
                    writer.WriteValue(internal_staged_order_update);
                }
                if (position_transfer_qty != null)
                {
                    writer.WritePropertyName("position_transfer_qty");
                    writer.WriteValue(position_transfer_qty);
                }
                if (staged_order_locked != null)
                {
                    writer.WritePropertyName("staged_order_locked");
                    writer.WriteValue(staged_order_locked);
                }
                if (stitched_to_order_id != null)
                {
                    writer.WritePropertyName("stitched_to_order_id");
                    writer.WriteValue(stitched_to_order_id);
                }
                // stitched_from_order_ids uses the same hand-quoted entries as
                // bulked_from_order_ids. A single stitched_to_order_id is written just before it
                // as its own property.
                if (stitched_from_order_ids != null && stitched_from_order_ids.Length > 0)
                {
                    writer.WritePropertyName("stitched_from_order_ids");
                    writer.WriteStartArray();
                    foreach (String item in stitched_from_order_ids)
                    {
                        writer.WriteRawValue("\"" + item.ToString() + "\"");
                    }
                    writer.WriteEndArray();
                }
                // split_to_order_ids is an array, while its counterpart split_from_order_id right
                // after it is a single value. Only the array has the non-empty requirement.
                if (split_to_order_ids != null && split_to_order_ids.Length > 0)
                {
                    writer.WritePropertyName("split_to_order_ids");
                    writer.WriteStartArray();
                    foreach (String item in split_to_order_ids)
                    {
                        writer.WriteRawValue("\"" + item.ToString() + "\"");
                    }
                    writer.WriteEndArray();
                }
                if (split_from_order_id != null)
                {
                    writer.WritePropertyName("split_from_order_id");
                    writer.WriteValue(split_from_order_id);
                }
                if (released_qty != null)
                {
                    writer.WritePropertyName("released_qty");
                    writer.WriteValue(released_qty);
                }
                // echo_client_data is the last nested message in the object. As with the others,
                // its text becomes the value exactly as its OutputAsJson returns it.
                if (echo_client_data != null)
                {
                    writer.WritePropertyName("echo_client_data");
                    writer.WriteRawValue(echo_client_data.OutputAsJson());
                }
                if (unconfirmed_exchange_status != null)
                {
                    writer.WritePropertyName("unconfirmed_exchange_status");
                    writer.WriteValue(unconfirmed_exchange_status);
                }
                if (volatility_quoted_leg_type != null)
                {
                    writer.WritePropertyName("volatility_quoted_leg_type");
                    writer.WriteValue((ulong)volatility_quoted_leg_type);
                }
                if (originating_user_id != null)
                {
                    writer.WritePropertyName("originating_user_id");
                    writer.WriteValue(originating_user_id.Value);
                }
                if (leg_avg_px != null)
                {
                    writer.WritePropertyName("leg_avg_px");
                    writer.WriteValue(leg_avg_px);
                }
                if (review_status != null)
                {
                    writer.WritePropertyName("review_status");
                    writer.WriteValue((ulong)review_status);
                }
                if (review_user_id != null)
                {
                    writer.WritePropertyName("review_user_id");
                    writer.WriteValue(review_user_id.Value);
                }
                if (perf_attribute != null)
                {
                    writer.WritePropertyName("perf_attribute");
                    writer.WriteValue(perf_attribute.Value);
                }
                if (side_trade_id != null)
                {
                    writer.WritePropertyName("side_trade_id");
                    writer.WriteValue(side_trade_id);
                }
                if (secondary_cross_id != null)
                {
                    writer.WritePropertyName("secondary_cross_id");
                    writer.WriteValue(secondary_cross_id);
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
                if (instrument_version != null)
                {
                    writer.WritePropertyName("instrument_version");
                    writer.WriteValue(instrument_version.Value);
                }
                // Uses the same null test as the first ten echo fields. A message that sets only
                // numbers 11 to 20 produces these properties and none from the earlier run.
                if (echo_dc_11 != null)
                {
                    writer.WritePropertyName("echo_dc_11");
                    writer.WriteValue(echo_dc_11);
                }
                if (echo_dc_12 != null)
                {
                    writer.WritePropertyName("echo_dc_12");
                    writer.WriteValue(echo_dc_12);
                }
                if (echo_dc_13 != null)
                {
                    writer.WritePropertyName("echo_dc_13");
                    writer.WriteValue(echo_dc_13);
                }
                if (echo_dc_14 != null)
                {
                    writer.WritePropertyName("echo_dc_14");
                    writer.WriteValue(echo_dc_14);
                }
                if (echo_dc_15 != null)
                {
                    writer.WritePropertyName("echo_dc_15");
                    writer.WriteValue(echo_dc_15);
                }
                if (echo_dc_16 != null)
                {
                    writer.WritePropertyName("echo_dc_16");
                    writer.WriteValue(echo_dc_16);
                }
                if (echo_dc_17 != null)
                {
                    writer.WritePropertyName("echo_dc_17");
                    writer.WriteValue(echo_dc_17);
                }
                if (echo_dc_18 != null)
                {
                    writer.WritePropertyName("echo_dc_18");
                    writer.WriteValue(echo_dc_18);
                }
                if (echo_dc_19 != null)
                {
                    writer.WritePropertyName("echo_dc_19");
                    writer.WriteValue(echo_dc_19);
                }
                if (echo_dc_20 != null)
                {
                    writer.WritePropertyName("echo_dc_20");
                    writer.WriteValue(echo_dc_20);
                }
                if (ofu_text_tt_modifier_id != null)
                {
                    writer.WritePropertyName("ofu_text_tt_modifier_id");
                    writer.WriteValue(ofu_text_tt_modifier_id.Value);
                }
                if (account_type != null)
                {
                    writer.WritePropertyName("account_type");
                    writer.WriteValue(account_type);
                }
                // The mask is written as one unwrapped value. Its individual bits are not split
                // into separate properties.
                if (otd_request_overrides_mask != null)
                {
                    writer.WritePropertyName("otd_request_overrides_mask");
                    writer.WriteValue(otd_request_overrides_mask.Value);
                }
                if (compliance_text != null)
                {
                    writer.WritePropertyName("compliance_text");
                    writer.WriteValue(compliance_text);
                }
                if (trade_allocated_to_account_from_order_id != null)
                {
                    writer.WritePropertyName("trade_allocated_to_account_from_order_id");
                    writer.WriteValue(trade_allocated_to_account_from_order_id);
                }
                if (root_algo_order_id != null)
                {
                    writer.WritePropertyName("root_algo_order_id");
                    writer.WriteValue(root_algo_order_id);
                }
                if (dequeue_to_exchange != null)
                {
                    writer.WritePropertyName("dequeue_to_exchange");
                    writer.WriteValue(dequeue_to_exchange.Value);
                }
                if (dequeue_from_exchange != null)
                {
                    writer.WritePropertyName("dequeue_from_exchange");
                    writer.WriteValue(dequeue_from_exchange.Value);
                }
                if (account_allocation_id != null)
                {
                    writer.WritePropertyName("account_allocation_id");
                    writer.WriteValue(account_allocation_id);
                }
                // This is the last of the hand-quoted string arrays. It sits next to the single
                // trade_allocated_to_account_from_order_id written a few blocks earlier.
                if (trade_allocated_to_account_from_order_ids != null && trade_allocated_to_account_from_order_ids.Length > 0)
                {
                    writer.WritePropertyName("trade_allocated_to_account_from_order_ids");
                    writer.WriteStartArray();
                    foreach (String item in trade_allocated_to_account_from_order_ids)
                    {
                        writer.WriteRawValue("\"" + item.ToString() + "\"");
                    }
                    writer.WriteEndArray();
                }
                if (exch_exec_type != null)
                {
                    writer.WritePropertyName("exch_exec_type");
                    writer.WriteValue((ulong)exch_exec_type);
                }
                if (orig_unique_exec_id != null)
                {
                    writer.WritePropertyName("orig_unique_exec_id");
                    writer.WriteValue(orig_unique_exec_id);
                }
                if (last_amendment_time != null)
                {
                    writer.WritePropertyName("last_amendment_time");
                    writer.WriteValue(last_amendment_time.Value);
                }
                if (fill_release_strategy != null)
                {
                    writer.WritePropertyName("fill_release_strategy");
                    writer.WriteValue((ulong)fill_release_strategy);
                }
                if (is_fully_released != null)
                {
                    writer.WritePropertyName("is_fully_released");
                    writer.WriteValue(is_fully_released);
                }
                // total_num_securities is written as the member itself. A stored zero is not null,
                // so it appears as 0.
                if (total_num_securities != null)
                {
                    writer.WritePropertyName("total_num_securities");
                    writer.WriteValue(total_num_securities);
                }
                if (tt_smp_id != null)
                {
                    writer.WritePropertyName("tt_smp_id");
                    writer.WriteValue(tt_smp_id);
                }
                if (nvdr != null)
                {
                    writer.WritePropertyName("nvdr");
                    writer.WriteValue(nvdr);
                }
                if (ttf != null)
                {
                    writer.WritePropertyName("ttf");
                    writer.WriteValue(ttf);
                }
                if (user_type != null)
                {
                    writer.WritePropertyName("user_type");
                    writer.WriteValue((ulong)user_type);
                }
                if (tt_smp_instruction != null)
                {
                    writer.WritePropertyName("tt_smp_instruction");
                    writer.WriteValue((ulong)tt_smp_instruction);
                }
                if (intent_to_cross != null)
                {
                    writer.WritePropertyName("intent_to_cross");
                    writer.WriteValue(intent_to_cross);
                }
                if (exch_stop_px != null)
                {
                    writer.WritePropertyName("exch_stop_px");
                    writer.WriteValue(exch_stop_px);
                }
                // uses_synth_servers is the last property written. A block added after it still
                // lands inside the object, as long as it comes before WriteEndObject.
                if (uses_synth_servers != null)
                {
                    writer.WritePropertyName("uses_synth_servers");
                    writer.WriteValue(uses_synth_servers);
                }
                // Closes the object. This must happen before the text is read below; otherwise the
                // returned string would have no closing brace, because it is captured before
                // disposal could close the object.
                writer.WriteEndObject();
                // Reads the accumulated text while still inside the using block. The
                // JsonTextWriter is disposed only after this value has been produced.
                return stringWriter.ToString();
            }
        }
    }
    #endregion

    #endregion
}
