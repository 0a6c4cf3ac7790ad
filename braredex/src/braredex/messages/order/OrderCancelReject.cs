/*
 * Holds one cancel-or-change rejection as a flat set of nullable fields and converts it to and
 * from JSON with Newtonsoft.Json. LoadFromJson walks a JsonTextReader token by token and remembers
 * the last property name. It picks the target field from that name together with the value's token
 * type, and passes nested objects and arrays of objects to the LoadFromJson of their own types.
 * OutputAsJson writes the set fields back as one compact object in a fixed order, each in the
 * token kind LoadFromJson reads it from: text as strings, numbers and enums as numbers, bools as
 * true or false, and nested values as raw JSON. AsJson and ToString wrap that object under the
 * type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace braredex.messages.order
{
  /// <summary>
  /// One refused cancel or change request. Every field is optional, and an unset field stays null.
  /// OutputAsJson leaves out null fields, so only fields that were set appear in the JSON.
  /// </summary>
  [Serializable()]
  internal class OrderCancelReject: TTMessageType.ITTMessage
  {
    /// <summary>
    /// String fields like this one load only from a JSON string token. A number or bool sent under
    /// the key goes to the integer, float or boolean case, finds no branch for it there, and is
    /// dropped without error, so "sender_sub_id": 5 leaves the field as it was.
    /// </summary>
    public NullableString sender_sub_id { get ;set ;}
    /// <summary>
    /// An empty JSON string and a JSON null load differently here: "" builds the wrapper from an
    /// empty string, while null builds it from null, so the two inputs stay distinguishable after
    /// loading.
    /// </summary>
    public NullableString order_id { get ;set ;}
    public NullableString parent_order_id { get ;set ;}
    public NullableString secondary_order_id { get ;set ;}
    public NullableString secondary_cl_ord_id { get ;set ;}
    /// <summary>
    /// Most whole-number fields, this one included, are 64-bit unsigned. LoadFromJson parses them
    /// with UInt64.Parse, so the range runs from 0 to 18446744073709551615, and OutputAsJson writes
    /// them back through the UInt64? overload as bare JSON numbers.
    /// </summary>
    public NullableUInt64 cl_ord_id { get ;set ;}
    public NullableUInt64 orig_cl_ord_id { get ;set ;}
    public NullableString appl_id { get ;set ;}
    public NullableString cl_ord_link_id { get ;set ;}
    /// <summary>
    /// One of three fields typed OrdStatus, with exch_ord_status and terminal_ord_status. Each has
    /// its own JSON key and its own branches in LoadFromJson and OutputAsJson, so loading or
    /// setting one never touches the other two.
    /// </summary>
    public OrdStatus? ord_status { get ;set ;}
    public NullableString security_id { get ;set ;}
    /// <summary>
    /// Enum fields are nullable. Null means the field was never set or a JSON null cleared it, and
    /// OutputAsJson then writes no key. A set value always goes out as its underlying number, never
    /// as the member's name.
    /// </summary>
    public WorkingIndicator? working_indicator { get ;set ;}
    public NullableUInt64 orig_ord_mod_time { get ;set ;}
    public NullableString list_id { get ;set ;}
    public NullableString account { get ;set ;}
    public AcctIdSource? acct_id_source { get ;set ;}
    public AccountType? account_type { get ;set ;}
    /// <summary>
    /// Held as a plain unsigned number. LoadFromJson and OutputAsJson move it only as a number, and
    /// neither applies any date parsing or formatting, so the JSON must carry the same numeric
    /// form.
    /// </summary>
    public NullableUInt64 trade_origination_date { get ;set ;}
    public NullableUInt64 trade_date { get ;set ;}
    public NullableUInt64 transact_time { get ;set ;}
    public CxlRejResponseTo? cxl_rej_response_to { get ;set ;}
    public CxlRejReason? cxl_rej_reason { get ;set ;}
    public NullableString text { get ;set ;}
    /// <summary>
    /// One of only two 32-bit number fields, with client_ip. Every other whole-number field here is
    /// 64-bit.
    /// </summary>
    public NullableUInt32 encoded_text_len { get ;set ;}
    public NullableString encoded_text { get ;set ;}
    /// <summary>
    /// Three states: true, false, or null for unset. OutputAsJson writes the key for both true and
    /// false, so an explicit false still reaches the output, while null leaves the key out.
    /// </summary>
    public bool? manual_order_indicator { get ;set ;}
    public OrderSide? side { get ;set ;}
    public NullableUInt64 instrument_id { get ;set ;}
    public NullableUInt64 user_id { get ;set ;}
    public NullableUInt64 account_id { get ;set ;}
    public NullableUInt64 connection_id { get ;set ;}
    public NullableUInt64 time_sent { get ;set ;}
    /// <summary>
    /// This is a nested object. LoadFromJson fills it from a JSON object under "user_parameters"
    /// and sets it to null on a JSON null.
    /// </summary>
    public UserParameters user_parameters { get ;set ;}
    public OrderSource? source { get ;set ;}
    public NullableString security_desc { get ;set ;}
    public NullableUInt64 curr_user_id { get ;set ;}
    public RejectSource? reject_source { get ;set ;}
    /// <summary>
    /// This is a nested object. LoadFromJson fills it from a JSON object under
    /// "extended_reject_reason" and sets it to null on a JSON null.
    /// </summary>
    public RejectReason extended_reject_reason { get ;set ;}
    public NullableUInt64 received_from_exchange { get ;set ;}
    public NullableUInt64 order_received_oc { get ;set ;}
    public NullableUInt64 time_sent_exchange { get ;set ;}
    public MarketId? market_id { get ;set ;}
    public NullableString exch_order_assoc { get ;set ;}
    public TimeInForce? time_in_force { get ;set ;}
    public OrderType? ord_type { get ;set ;}
    public NullableUInt64 sim_party_id { get ;set ;}
    public CrossingOrderPreventionActionType? crossing_order_prevention_action_type { get ;set ;}
    public NullableUInt64 exch_sequence { get ;set ;}
    public NullableUInt64 broker_id { get ;set ;}
    public NullableUInt64 rejected_order_sequence { get ;set ;}
    public NullableString oma_parent_order_id { get ;set ;}
    public NullableString sender_location_id { get ;set ;}
    public NullableUInt64 claiming_user_id { get ;set ;}
    public NullableString staged_order_msg { get ;set ;}
    public StagedRoutingLevel? staged_routing_level { get ;set ;}
    public HandlInst? handl_inst { get ;set ;}
    public StagedOrderStatus? staged_order_status { get ;set ;}
    public bool? staged_order_indicator { get ;set ;}
    public NullableString staged_order_id { get ;set ;}
    /// <summary>
    /// On output, both a null array and an empty array are left out. An empty array read in
    /// therefore comes back as no "parties" key at all when written again.
    /// </summary>
    public Parties[] parties { get ;set ;}
    public SyntheticOrderType? synthetic_type { get ;set ;}
    public bool? queued_order { get ;set ;}
    public NullableUInt64 pass_to_group_id { get ;set ;}
    public OrderUpdateReason? order_update_reason { get ;set ;}
    public NullableUInt64 filter_id { get ;set ;}
    public NullableUInt64 previous_pass_to_group_id { get ;set ;}
    public NullableUInt64 original_group_id { get ;set ;}
    public NullableString text_tt { get ;set ;}
    public NullableUInt64 curr_user_group_id { get ;set ;}
    public TradingSessionSubId? trading_session_sub_id { get ;set ;}
    public bool? mock { get ;set ;}
    public NullableString fix_cl_ord_id { get ;set ;}
    public NullableString fix_orig_cl_ord_id { get ;set ;}
    public NullableString account_override { get ;set ;}
    /// <summary>
    /// Held as a decimal. A JSON 0.1 arrives as a float token whose text is "0.1", and
    /// Decimal.Parse of that text gives exactly 0.1, so the binary rounding of the reader's double
    /// does not show up for short values like this one.
    /// </summary>
    public NullableDecimal price { get ;set ;}
    public NullableDecimal order_qty { get ;set ;}
    public NullableUInt64 client_time_sent { get ;set ;}
    public bool? ack_following_timeout { get ;set ;}
    /// <summary>
    /// Like parties, this is left out on output when it is null or empty.
    /// </summary>
    public OrderAttributes[] order_attributes { get ;set ;}
    /// <summary>
    /// Decimal fields accept both integer and float tokens, since both share one branch. 100 and
    /// 100.0 each reach Decimal.Parse as the text "100" and load as 100.
    /// </summary>
    public NullableDecimal min_qty { get ;set ;}
    public NullableDecimal display_qty { get ;set ;}
    public NullableDecimal stop_px { get ;set ;}
    public PositionEffect? position_effect { get ;set ;}
    public NullableString fixadapter_comp_id { get ;set ;}
    public NullableString text_a { get ;set ;}
    public NullableString text_b { get ;set ;}
    public OrderOrigination? order_origination { get ;set ;}
    public OrderCapacity? order_capacity { get ;set ;}
    public NullableString text_c { get ;set ;}
    public NullableString echo_dc_1 { get ;set ;}
    public NullableString echo_dc_2 { get ;set ;}
    public NullableString echo_dc_3 { get ;set ;}
    public NullableString echo_dc_4 { get ;set ;}
    public NullableString echo_dc_5 { get ;set ;}
    public NullableString echo_dc_6 { get ;set ;}
    public NullableString echo_dc_7 { get ;set ;}
    public NullableString echo_dc_8 { get ;set ;}
    public NullableString echo_dc_9 { get ;set ;}
    public NullableString echo_dc_10 { get ;set ;}
    public NullableUInt64 recv_exch_seq { get ;set ;}
    public NullableString exch_seq_key { get ;set ;}
    public OrdStatus? exch_ord_status { get ;set ;}
    public OrdStatus? terminal_ord_status { get ;set ;}
    public ExtendedStagedOrderStatus? extended_staged_order_status { get ;set ;}
    /// <summary>
    /// Held as a 32-bit unsigned number and written as a bare JSON number. The code never converts
    /// it to or from any text form.
    /// </summary>
    public NullableUInt32 client_ip { get ;set ;}
    public NullableUInt64 synthetic_parent_instrument_id { get ;set ;}
    public CustOrderHandlingInst? cust_order_handling_inst { get ;set ;}
    public NullableString exchange_order_id { get ;set ;}
    public NullableDecimal leaves_qty { get ;set ;}
    public NullableDecimal cum_qty { get ;set ;}
    public NullableUInt64 cust_defaults_profile_id { get ;set ;}
    public NullableString organization { get ;set ;}
    public NullableDecimal position_transfer_qty { get ;set ;}
    public NullableUInt64 originating_user_id { get ;set ;}
    public NullableUInt64 linked_instrument_id { get ;set ;}
    public NullableString echo_dc_11 { get ;set ;}
    public NullableString echo_dc_12 { get ;set ;}
    public NullableString echo_dc_13 { get ;set ;}
    public NullableString echo_dc_14 { get ;set ;}
    public NullableString echo_dc_15 { get ;set ;}
    public NullableString echo_dc_16 { get ;set ;}
    public NullableString echo_dc_17 { get ;set ;}
    public NullableString echo_dc_18 { get ;set ;}
    public NullableString echo_dc_19 { get ;set ;}
    public NullableString echo_dc_20 { get ;set ;}
    public NullableUInt64 order_stimulus_received_algo { get ;set ;}
    /// <summary>
    /// Handled like any other UInt64 field: parsed from the token text and written back as the same
    /// number. No bits are tested, set or cleared anywhere in this class.
    /// </summary>
    public NullableUInt64 otd_request_overrides_mask { get ;set ;}
    public NullableString compliance_text { get ;set ;}
    public NullableString root_algo_order_id { get ;set ;}
    public NullableUInt64 dequeue_to_exchange { get ;set ;}
    public NullableUInt64 dequeue_from_exchange { get ;set ;}
    public NullableString tt_smp_id { get ;set ;}
    /// <summary>
    /// Typed AotcBehavior but keyed in JSON as "tt_smp_instruction". LoadFromJson matches the key
    /// and passes the type to Enum.ToObject. The key strings in LoadFromJson and OutputAsJson are
    /// literals, so they must be kept in step by hand if the property or the type is renamed.
    /// </summary>
    public AotcBehavior? tt_smp_instruction { get ;set ;}
    public UserType? user_type { get ;set ;}
    public bool? nvdr { get ;set ;}
    public bool? ttf { get ;set ;}

    /// <summary>
    /// ToString gives the same wrapped JSON as AsJson, so logging a message shows its full content.
    /// </summary>
    public override string ToString ()
    {
      // Each call serializes the whole message again through AsJson and OutputAsJson. No text is
      // cached between calls, so the result reflects the fields at the moment of the call.
      return AsJson ();
    }

    /// <summary>
    /// Wraps the fields in an outer object keyed by the type name. For example, a message with only
    /// order_id "A1" gives {"OrderCancelReject": {"order_id":"A1"}}.
    /// </summary>
    public override string AsJson ()
    {
      // LoadFromJson does not unwrap this outer key. Given the wrapped text with the reader on the
      // outer StartObject, LoadFromJson reads "OrderCancelReject" as an unknown key, skips the
      // inner object whole, meets the outer EndObject and returns with no field set. A caller must
      // first advance the reader onto the inner StartObject.
      return "{\"OrderCancelReject\": " + OutputAsJson() + "}";
    }

    /// <summary>
    /// Reads properties one token at a time until the EndObject of this object, then returns. The
    /// reader should sit on this object's StartObject or on one of its property names. The first
    /// EndObject seen at this level ends the load, so the reader must not already be inside a
    /// nested object. Names that match no field are ignored, and a later duplicate name overwrites
    /// the earlier value.
    /// </summary>
    public override void LoadFromJson(ref JsonTextReader reader)
    {
      // The last property name seen. It is kept across loop turns so that the value token, read on
      // the next step, can be matched to it.
      string token = string.Empty;

      // Read returns false when the input runs out, and the loop then ends with the fields set so
      // far. Apart from an exception from a Parse call, only an EndObject at this level or the end
      // of input stops the loop.
      while (reader.Read())
      {
        // After a property name, the reader steps onto its value at once. The switch below then
        // acts on the value token with token naming its field.
        if (reader.TokenType == JsonToken.PropertyName)
        {
          // For a PropertyName token, Value holds the key itself, so token becomes the exact key
          // text. The comparisons below are ordinal and case-sensitive, so "Order_Id" or
          // "ORDER_ID" matches no field and is ignored.
          token = reader.Value.ToString();

          // The result of this Read is not checked. Afterwards the reader sits on the value, which
          // may be a scalar, a null, or a StartObject or StartArray for the cases further down.
          reader.Read();
        }

        // Value tokens are turned into text and parsed by field type. Tokens with no value, such
        // as StartObject or Null, give an empty string, which only the cases that ignore value
        // see.
        string value = reader.Value != null ? reader.Value.ToString() : "";

        // Token types with no case here, such as Comment, do nothing, and the loop reads on with
        // token unchanged.
        switch ( reader.TokenType )
        {
          // A JSON string sets a field only when the name belongs to a string field. A string
          // given for a numeric, enum or bool field matches nothing here and is dropped.
          case JsonToken.String:
            // The first branch whose key matches wins, and no later test runs. Every key in a
            // chain is distinct, so the order of branches affects only how many comparisons run,
            // not which field is set.
            if ( token == "sender_sub_id" )
            {
              sender_sub_id = new NullableString(value);
            }
            else if ( token == "order_id" )
            {
              // Strings of any length, including "", are stored as the reader gave them, with no
              // trimming or length check.
              order_id = new NullableString(value);
            }
            else if ( token == "parent_order_id" )
            {
              parent_order_id = new NullableString(value);
            }
            else if ( token == "secondary_order_id" )
            {
              secondary_order_id = new NullableString(value);
            }
            else if ( token == "secondary_cl_ord_id" )
            {
              secondary_cl_ord_id = new NullableString(value);
            }
            else if ( token == "appl_id" )
            {
              appl_id = new NullableString(value);
            }
            else if ( token == "cl_ord_link_id" )
            {
              cl_ord_link_id = new NullableString(value);
            }
            else if ( token == "security_id" )
            {
              security_id = new NullableString(value);
            }
            else if ( token == "list_id" )
            {
              list_id = new NullableString(value);
            }
            else if ( token == "account" )
            {
              account = new NullableString(value);
            }
            else if ( token == "text" )
            {
              // Escapes in the JSON text, such as \n or \", are already decoded by the reader, so
              // the field receives the plain characters rather than the backslash forms.
              text = new NullableString(value);
            }
            else if ( token == "encoded_text" )
            {
              encoded_text = new NullableString(value);
            }
            else if ( token == "security_desc" )
            {
              security_desc = new NullableString(value);
            }
            else if ( token == "exch_order_assoc" )
            {
              exch_order_assoc = new NullableString(value);
            }
            else if ( token == "oma_parent_order_id" )
            {
              oma_parent_order_id = new NullableString(value);
            }
            else if ( token == "sender_location_id" )
            {
              sender_location_id = new NullableString(value);
            }
            else if ( token == "staged_order_msg" )
            {
              staged_order_msg = new NullableString(value);
            }
            else if ( token == "staged_order_id" )
            {
              staged_order_id = new NullableString(value);
            }
            else if ( token == "text_tt" )
            {
              text_tt = new NullableString(value);
            }
            else if ( token == "fix_cl_ord_id" )
            {
              fix_cl_ord_id = new NullableString(value);
            }
            else if ( token == "fix_orig_cl_ord_id" )
            {
              fix_orig_cl_ord_id = new NullableString(value);
            }
            else if ( token == "account_override" )
            {
              account_override = new NullableString(value);
            }
            else if ( token == "fixadapter_comp_id" )
            {
              fixadapter_comp_id = new NullableString(value);
            }
            else if ( token == "text_a" )
            {
              text_a = new NullableString(value);
            }
            else if ( token == "text_b" )
            {
              text_b = new NullableString(value);
            }
            else if ( token == "text_c" )
            {
              text_c = new NullableString(value);
            }
            else if ( token == "echo_dc_1" )
            {
              // The twenty echo_dc keys are matched as literal names, one branch each. A key such
              // as echo_dc_21 or echo_dc_0 matches none, and its value is dropped.
              echo_dc_1 = new NullableString(value);
            }
            else if ( token == "echo_dc_2" )
            {
              echo_dc_2 = new NullableString(value);
            }
            else if ( token == "echo_dc_3" )
            {
              echo_dc_3 = new NullableString(value);
            }
            else if ( token == "echo_dc_4" )
            {
              echo_dc_4 = new NullableString(value);
            }
            else if ( token == "echo_dc_5" )
            {
              echo_dc_5 = new NullableString(value);
            }
            else if ( token == "echo_dc_6" )
            {
              echo_dc_6 = new NullableString(value);
            }
            else if ( token == "echo_dc_7" )
            {
              echo_dc_7 = new NullableString(value);
            }
            else if ( token == "echo_dc_8" )
            {
              echo_dc_8 = new NullableString(value);
            }
            else if ( token == "echo_dc_9" )
            {
              echo_dc_9 = new NullableString(value);
            }
            else if ( token == "echo_dc_10" )
            {
              echo_dc_10 = new NullableString(value);
            }
            else if ( token == "exch_seq_key" )
            {
              exch_seq_key = new NullableString(value);
            }
            else if ( token == "exchange_order_id" )
            {
              exchange_order_id = new NullableString(value);
            }
            else if ( token == "organization" )
            {
              organization = new NullableString(value);
            }
            else if ( token == "echo_dc_11" )
            {
              echo_dc_11 = new NullableString(value);
            }
            else if ( token == "echo_dc_12" )
            {
              echo_dc_12 = new NullableString(value);
            }
            else if ( token == "echo_dc_13" )
            {
              echo_dc_13 = new NullableString(value);
            }
            else if ( token == "echo_dc_14" )
            {
              echo_dc_14 = new NullableString(value);
            }
            else if ( token == "echo_dc_15" )
            {
              echo_dc_15 = new NullableString(value);
            }
            else if ( token == "echo_dc_16" )
            {
              echo_dc_16 = new NullableString(value);
            }
            else if ( token == "echo_dc_17" )
            {
              echo_dc_17 = new NullableString(value);
            }
            else if ( token == "echo_dc_18" )
            {
              echo_dc_18 = new NullableString(value);
            }
            else if ( token == "echo_dc_19" )
            {
              echo_dc_19 = new NullableString(value);
            }
            else if ( token == "echo_dc_20" )
            {
              echo_dc_20 = new NullableString(value);
            }
            else if ( token == "compliance_text" )
            {
              compliance_text = new NullableString(value);
            }
            else if ( token == "root_algo_order_id" )
            {
              root_algo_order_id = new NullableString(value);
            }
            else if ( token == "tt_smp_id" )
            {
              // tt_smp_id is a string field while tt_smp_instruction is an enum, so the
              // "tt_smp_id" key is matched only in this case and in the null case, never among the
              // numbers.
              tt_smp_id = new NullableString(value);
            }
            // This is reached without setting anything when the key is unknown or names a field of
            // another type. The value is dropped, and loading carries on with the next token.
            break;
          // Boolean.Parse takes the "True" or "False" text that the reader's bool value produces.
          case JsonToken.Boolean:
            // Only seven fields are bools, and only these branches set them. A true or false under
            // any other key reaches the break below unused.
            if ( token == "manual_order_indicator" )
            {
              manual_order_indicator = Boolean.Parse(value);
            }
            else if ( token == "staged_order_indicator" )
            {
              staged_order_indicator = Boolean.Parse(value);
            }
            else if ( token == "queued_order" )
            {
              queued_order = Boolean.Parse(value);
            }
            else if ( token == "mock" )
            {
              mock = Boolean.Parse(value);
            }
            else if ( token == "ack_following_timeout" )
            {
              ack_following_timeout = Boolean.Parse(value);
            }
            else if ( token == "nvdr" )
            {
              nvdr = Boolean.Parse(value);
            }
            else if ( token == "ttf" )
            {
              ttf = Boolean.Parse(value);
            }
            break;
          // Integer and float tokens share one branch, so the field's type alone decides the
          // parse. UInt64.Parse and UInt32.Parse throw a FormatException on fractional text such
          // as "1.5" and an OverflowException on negative or too large values. Either exception
          // stops the whole load.
          case JsonToken.Float:
          case JsonToken.Integer:
            // Enum fields below are read as unsigned numbers. Enum.ToObject accepts any number,
            // including ones the enum does not name, and keeps it as is. Such a value is written
            // back unchanged by the ulong cast in OutputAsJson.
            if ( token == "cl_ord_id" )
            {
              // A float token with no fraction still loads into these unsigned fields: 7.0 arrives
              // as a double whose text is "7", which UInt64.Parse accepts as 7. Only a fraction
              // that survives into the text, as in 7.5, fails.
              cl_ord_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "orig_cl_ord_id" )
            {
              orig_cl_ord_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "orig_ord_mod_time" )
            {
              orig_ord_mod_time = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "trade_origination_date" )
            {
              trade_origination_date = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "trade_date" )
            {
              trade_date = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "transact_time" )
            {
              transact_time = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "instrument_id" )
            {
              instrument_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "user_id" )
            {
              user_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "account_id" )
            {
              account_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "connection_id" )
            {
              connection_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "time_sent" )
            {
              time_sent = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "curr_user_id" )
            {
              curr_user_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "received_from_exchange" )
            {
              received_from_exchange = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "order_received_oc" )
            {
              order_received_oc = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "time_sent_exchange" )
            {
              time_sent_exchange = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "sim_party_id" )
            {
              sim_party_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "exch_sequence" )
            {
              exch_sequence = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "broker_id" )
            {
              broker_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "rejected_order_sequence" )
            {
              rejected_order_sequence = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "claiming_user_id" )
            {
              claiming_user_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "pass_to_group_id" )
            {
              pass_to_group_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "filter_id" )
            {
              filter_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "previous_pass_to_group_id" )
            {
              previous_pass_to_group_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "original_group_id" )
            {
              original_group_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "curr_user_group_id" )
            {
              curr_user_group_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "client_time_sent" )
            {
              client_time_sent = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "recv_exch_seq" )
            {
              recv_exch_seq = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "synthetic_parent_instrument_id" )
            {
              synthetic_parent_instrument_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "cust_defaults_profile_id" )
            {
              cust_defaults_profile_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "originating_user_id" )
            {
              originating_user_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "linked_instrument_id" )
            {
              linked_instrument_id = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "order_stimulus_received_algo" )
            {
              order_stimulus_received_algo = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "otd_request_overrides_mask" )
            {
              otd_request_overrides_mask = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "dequeue_to_exchange" )
            {
              dequeue_to_exchange = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "dequeue_from_exchange" )
            {
              dequeue_from_exchange = new NullableUInt64(UInt64.Parse(value));
            }
            else if ( token == "encoded_text_len" )
            {
              // UInt32.Parse enforces the 32-bit range at load time. "4294967295" loads, while
              // "4294967296" throws an OverflowException and leaves the fields already set in
              // place.
              encoded_text_len = new NullableUInt32(UInt32.Parse(value));
            }
            else if ( token == "client_ip" )
            {
              client_ip = new NullableUInt32(UInt32.Parse(value));
            }
            else if ( token == "ord_status" )
            {
              // Enum.ToObject returns a boxed value of the enum type, which the cast unboxes, so 2
              // becomes (OrdStatus)2. The same two steps, UInt64.Parse and then Enum.ToObject,
              // serve every enum branch in this chain.
              ord_status = (OrdStatus)Enum.ToObject(typeof(OrdStatus), UInt64.Parse(value));
            }
            else if ( token == "working_indicator" )
            {
              working_indicator = (WorkingIndicator)Enum.ToObject(typeof(WorkingIndicator), UInt64.Parse(value));
            }
            else if ( token == "acct_id_source" )
            {
              acct_id_source = (AcctIdSource)Enum.ToObject(typeof(AcctIdSource), UInt64.Parse(value));
            }
            else if ( token == "account_type" )
            {
              account_type = (AccountType)Enum.ToObject(typeof(AccountType), UInt64.Parse(value));
            }
            else if ( token == "cxl_rej_response_to" )
            {
              cxl_rej_response_to = (CxlRejResponseTo)Enum.ToObject(typeof(CxlRejResponseTo), UInt64.Parse(value));
            }
            else if ( token == "cxl_rej_reason" )
            {
              cxl_rej_reason = (CxlRejReason)Enum.ToObject(typeof(CxlRejReason), UInt64.Parse(value));
            }
            else if ( token == "side" )
            {
              side = (OrderSide)Enum.ToObject(typeof(OrderSide), UInt64.Parse(value));
            }
            else if ( token == "source" )
            {
              source = (OrderSource)Enum.ToObject(typeof(OrderSource), UInt64.Parse(value));
            }
            else if ( token == "reject_source" )
            {
              reject_source = (RejectSource)Enum.ToObject(typeof(RejectSource), UInt64.Parse(value));
            }
            else if ( token == "market_id" )
            {
              market_id = (MarketId)Enum.ToObject(typeof(MarketId), UInt64.Parse(value));
            }
            else if ( token == "time_in_force" )
            {
              time_in_force = (TimeInForce)Enum.ToObject(typeof(TimeInForce), UInt64.Parse(value));
            }
            else if ( token == "ord_type" )
            {
              ord_type = (OrderType)Enum.ToObject(typeof(OrderType), UInt64.Parse(value));
            }
            else if ( token == "crossing_order_prevention_action_type" )
            {
              crossing_order_prevention_action_type = (CrossingOrderPreventionActionType)Enum.ToObject(typeof(CrossingOrderPreventionActionType), UInt64.Parse(value));
            }
            else if ( token == "staged_routing_level" )
            {
              staged_routing_level = (StagedRoutingLevel)Enum.ToObject(typeof(StagedRoutingLevel), UInt64.Parse(value));
            }
            else if ( token == "handl_inst" )
            {
              handl_inst = (HandlInst)Enum.ToObject(typeof(HandlInst), UInt64.Parse(value));
            }
            else if ( token == "staged_order_status" )
            {
              staged_order_status = (StagedOrderStatus)Enum.ToObject(typeof(StagedOrderStatus), UInt64.Parse(value));
            }
            else if ( token == "synthetic_type" )
            {
              synthetic_type = (SyntheticOrderType)Enum.ToObject(typeof(SyntheticOrderType), UInt64.Parse(value));
            }
            else if ( token == "order_update_reason" )
            {
              order_update_reason = (OrderUpdateReason)Enum.ToObject(typeof(OrderUpdateReason), UInt64.Parse(value));
            }
            else if ( token == "trading_session_sub_id" )
            {
              trading_session_sub_id = (TradingSessionSubId)Enum.ToObject(typeof(TradingSessionSubId), UInt64.Parse(value));
            }
            else if ( token == "position_effect" )
            {
              position_effect = (PositionEffect)Enum.ToObject(typeof(PositionEffect), UInt64.Parse(value));
            }
            else if ( token == "order_origination" )
            {
              order_origination = (OrderOrigination)Enum.ToObject(typeof(OrderOrigination), UInt64.Parse(value));
            }
            else if ( token == "order_capacity" )
            {
              order_capacity = (OrderCapacity)Enum.ToObject(typeof(OrderCapacity), UInt64.Parse(value));
            }
            else if ( token == "exch_ord_status" )
            {
              exch_ord_status = (OrdStatus)Enum.ToObject(typeof(OrdStatus), UInt64.Parse(value));
            }
            else if ( token == "terminal_ord_status" )
            {
              terminal_ord_status = (OrdStatus)Enum.ToObject(typeof(OrdStatus), UInt64.Parse(value));
            }
            else if ( token == "extended_staged_order_status" )
            {
              extended_staged_order_status = (ExtendedStagedOrderStatus)Enum.ToObject(typeof(ExtendedStagedOrderStatus), UInt64.Parse(value));
            }
            else if ( token == "cust_order_handling_inst" )
            {
              cust_order_handling_inst = (CustOrderHandlingInst)Enum.ToObject(typeof(CustOrderHandlingInst), UInt64.Parse(value));
            }
            else if ( token == "tt_smp_instruction" )
            {
              tt_smp_instruction = (AotcBehavior)Enum.ToObject(typeof(AotcBehavior), UInt64.Parse(value));
            }
            else if ( token == "user_type" )
            {
              user_type = (UserType)Enum.ToObject(typeof(UserType), UInt64.Parse(value));
            }
            else if ( token == "price" )
            {
              // NumberStyles.Float allows a sign, a decimal point and an exponent. For example,
              // "1.5E2" parses to 150. Parsing uses the current culture, which matches the culture
              // the value text was made with by ToString.
              price = new NullableDecimal(Decimal.Parse(value, System.Globalization.NumberStyles.Float));
            }
            else if ( token == "order_qty" )
            {
              // Decimal.Parse throws an OverflowException for a value beyond the decimal range,
              // about 7.9E+28. A JSON 1E29, for example, arrives as the text "1E+29", passes the
              // Float style check, and then fails on range.
              order_qty = new NullableDecimal(Decimal.Parse(value, System.Globalization.NumberStyles.Float));
            }
            else if ( token == "min_qty" )
            {
              min_qty = new NullableDecimal(Decimal.Parse(value, System.Globalization.NumberStyles.Float));
            }
            else if ( token == "display_qty" )
            {
              display_qty = new NullableDecimal(Decimal.Parse(value, System.Globalization.NumberStyles.Float));
            }
            else if ( token == "stop_px" )
            {
              stop_px = new NullableDecimal(Decimal.Parse(value, System.Globalization.NumberStyles.Float));
            }
            else if ( token == "leaves_qty" )
            {
              leaves_qty = new NullableDecimal(Decimal.Parse(value, System.Globalization.NumberStyles.Float));
            }
            else if ( token == "cum_qty" )
            {
              cum_qty = new NullableDecimal(Decimal.Parse(value, System.Globalization.NumberStyles.Float));
            }
            else if ( token == "position_transfer_qty" )
            {
              position_transfer_qty = new NullableDecimal(Decimal.Parse(value, System.Globalization.NumberStyles.Float));
            }
            // An integer or float under an unknown key, or under the key of a string or bool
            // field, reaches this break with no field set.
            break;
          // A JSON null clears a field. String and numeric wrappers get a wrapper holding null,
          // while enums, bools and nested objects are set to null. A null given for parties or
          // order_attributes matches no case and leaves the array as it was.
          case JsonToken.Null:
            // Each branch clears exactly one field. The keys run in the same order as the string,
            // bool, integer and decimal chains above, followed by the two nested objects.
            if ( token == "sender_sub_id" )
            {
              // The property is given a new wrapper built from null rather than being set to null.
              // After a JSON null it therefore still holds a wrapper object, unlike the enum and
              // bool fields further down.
              sender_sub_id = new NullableString(null);
            }
            else if ( token == "order_id" )
            {
              order_id = new NullableString(null);
            }
            else if ( token == "parent_order_id" )
            {
              parent_order_id = new NullableString(null);
            }
            else if ( token == "secondary_order_id" )
            {
              secondary_order_id = new NullableString(null);
            }
            else if ( token == "secondary_cl_ord_id" )
            {
              secondary_cl_ord_id = new NullableString(null);
            }
            else if ( token == "appl_id" )
            {
              appl_id = new NullableString(null);
            }
            else if ( token == "cl_ord_link_id" )
            {
              cl_ord_link_id = new NullableString(null);
            }
            else if ( token == "security_id" )
            {
              security_id = new NullableString(null);
            }
            else if ( token == "list_id" )
            {
              list_id = new NullableString(null);
            }
            else if ( token == "account" )
            {
              account = new NullableString(null);
            }
            else if ( token == "text" )
            {
              text = new NullableString(null);
            }
            else if ( token == "encoded_text" )
            {
              encoded_text = new NullableString(null);
            }
            else if ( token == "security_desc" )
            {
              security_desc = new NullableString(null);
            }
            else if ( token == "exch_order_assoc" )
            {
              exch_order_assoc = new NullableString(null);
            }
            else if ( token == "oma_parent_order_id" )
            {
              oma_parent_order_id = new NullableString(null);
            }
            else if ( token == "sender_location_id" )
            {
              sender_location_id = new NullableString(null);
            }
            else if ( token == "staged_order_msg" )
            {
              staged_order_msg = new NullableString(null);
            }
            else if ( token == "staged_order_id" )
            {
              staged_order_id = new NullableString(null);
            }
            else if ( token == "text_tt" )
            {
              text_tt = new NullableString(null);
            }
            else if ( token == "fix_cl_ord_id" )
            {
              fix_cl_ord_id = new NullableString(null);
            }
            else if ( token == "fix_orig_cl_ord_id" )
            {
              fix_orig_cl_ord_id = new NullableString(null);
            }
            else if ( token == "account_override" )
            {
              account_override = new NullableString(null);
            }
            else if ( token == "fixadapter_comp_id" )
            {
              fixadapter_comp_id = new NullableString(null);
            }
            else if ( token == "text_a" )
            {
              text_a = new NullableString(null);
            }
            else if ( token == "text_b" )
            {
              text_b = new NullableString(null);
            }
            else if ( token == "text_c" )
            {
              text_c = new NullableString(null);
            }
            else if ( token == "echo_dc_1" )
            {
              echo_dc_1 = new NullableString(null);
            }
            else if ( token == "echo_dc_2" )
            {
              echo_dc_2 = new NullableString(null);
            }
            else if ( token == "echo_dc_3" )
            {
              echo_dc_3 = new NullableString(null);
            }
            else if ( token == "echo_dc_4" )
            {
              echo_dc_4 = new NullableString(null);
            }
            else if ( token == "echo_dc_5" )
            {
              echo_dc_5 = new NullableString(null);
            }
            else if ( token == "echo_dc_6" )
            {
              echo_dc_6 = new NullableString(null);
            }
            else if ( token == "echo_dc_7" )
            {
              echo_dc_7 = new NullableString(null);
            }
            else if ( token == "echo_dc_8" )
            {
              echo_dc_8 = new NullableString(null);
            }
            else if ( token == "echo_dc_9" )
            {
              echo_dc_9 = new NullableString(null);
            }
            else if ( token == "echo_dc_10" )
            {
              echo_dc_10 = new NullableString(null);
            }
            else if ( token == "exch_seq_key" )
            {
              exch_seq_key = new NullableString(null);
            }
            else if ( token == "exchange_order_id" )
            {
              exchange_order_id = new NullableString(null);
            }
            else if ( token == "organization" )
            {
              organization = new NullableString(null);
            }
            else if ( token == "echo_dc_11" )
            {
              echo_dc_11 = new NullableString(null);
            }
            else if ( token == "echo_dc_12" )
            {
              echo_dc_12 = new NullableString(null);
            }
            else if ( token == "echo_dc_13" )
            {
              echo_dc_13 = new NullableString(null);
            }
            else if ( token == "echo_dc_14" )
            {
              echo_dc_14 = new NullableString(null);
            }
            else if ( token == "echo_dc_15" )
            {
              echo_dc_15 = new NullableString(null);
            }
            else if ( token == "echo_dc_16" )
            {
              echo_dc_16 = new NullableString(null);
            }
            else if ( token == "echo_dc_17" )
            {
              echo_dc_17 = new NullableString(null);
            }
            else if ( token == "echo_dc_18" )
            {
              echo_dc_18 = new NullableString(null);
            }
            else if ( token == "echo_dc_19" )
            {
              echo_dc_19 = new NullableString(null);
            }
            else if ( token == "echo_dc_20" )
            {
              echo_dc_20 = new NullableString(null);
            }
            else if ( token == "compliance_text" )
            {
              compliance_text = new NullableString(null);
            }
            else if ( token == "root_algo_order_id" )
            {
              root_algo_order_id = new NullableString(null);
            }
            else if ( token == "tt_smp_id" )
            {
              tt_smp_id = new NullableString(null);
            }
            else if ( token == "manual_order_indicator" )
            {
              // Nullable bools are cleared by assigning null directly. For a bool?, the null check
              // in OutputAsJson tests HasValue, so this key is left out afterwards.
              manual_order_indicator = null;
            }
            else if ( token == "staged_order_indicator" )
            {
              staged_order_indicator = null;
            }
            else if ( token == "queued_order" )
            {
              queued_order = null;
            }
            else if ( token == "mock" )
            {
              mock = null;
            }
            else if ( token == "ack_following_timeout" )
            {
              ack_following_timeout = null;
            }
            else if ( token == "nvdr" )
            {
              nvdr = null;
            }
            else if ( token == "ttf" )
            {
              ttf = null;
            }
            else if ( token == "cl_ord_id" )
            {
              // The cast gives the null literal a type, so the compiler can pick the constructor
              // that takes a nullable 64-bit number.
              cl_ord_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "orig_cl_ord_id" )
            {
              orig_cl_ord_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "orig_ord_mod_time" )
            {
              orig_ord_mod_time = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "trade_origination_date" )
            {
              trade_origination_date = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "trade_date" )
            {
              trade_date = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "transact_time" )
            {
              transact_time = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "instrument_id" )
            {
              instrument_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "user_id" )
            {
              user_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "account_id" )
            {
              account_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "connection_id" )
            {
              connection_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "time_sent" )
            {
              time_sent = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "curr_user_id" )
            {
              curr_user_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "received_from_exchange" )
            {
              received_from_exchange = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "order_received_oc" )
            {
              order_received_oc = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "time_sent_exchange" )
            {
              time_sent_exchange = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "sim_party_id" )
            {
              sim_party_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "exch_sequence" )
            {
              exch_sequence = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "broker_id" )
            {
              broker_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "rejected_order_sequence" )
            {
              rejected_order_sequence = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "claiming_user_id" )
            {
              claiming_user_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "pass_to_group_id" )
            {
              pass_to_group_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "filter_id" )
            {
              filter_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "previous_pass_to_group_id" )
            {
              previous_pass_to_group_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "original_group_id" )
            {
              original_group_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "curr_user_group_id" )
            {
              curr_user_group_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "client_time_sent" )
            {
              client_time_sent = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "recv_exch_seq" )
            {
              recv_exch_seq = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "synthetic_parent_instrument_id" )
            {
              synthetic_parent_instrument_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "cust_defaults_profile_id" )
            {
              cust_defaults_profile_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "originating_user_id" )
            {
              originating_user_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "linked_instrument_id" )
            {
              linked_instrument_id = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "order_stimulus_received_algo" )
            {
              order_stimulus_received_algo = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "otd_request_overrides_mask" )
            {
              otd_request_overrides_mask = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "dequeue_to_exchange" )
            {
              dequeue_to_exchange = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "dequeue_from_exchange" )
            {
              dequeue_from_exchange = new NullableUInt64((UInt64?)null);
            }
            else if ( token == "encoded_text_len" )
            {
              // The UInt32? cast plays the same part for the 32-bit wrapper as the UInt64? casts
              // above do for the 64-bit ones.
              encoded_text_len = new NullableUInt32((UInt32?)null);
            }
            else if ( token == "client_ip" )
            {
              client_ip = new NullableUInt32((UInt32?)null);
            }
            else if ( token == "ord_status" )
            {
              // Enum fields hold a plain nullable, so null here is the field's own no-value state.
              ord_status = null;
            }
            else if ( token == "working_indicator" )
            {
              working_indicator = null;
            }
            else if ( token == "acct_id_source" )
            {
              acct_id_source = null;
            }
            else if ( token == "account_type" )
            {
              account_type = null;
            }
            else if ( token == "cxl_rej_response_to" )
            {
              cxl_rej_response_to = null;
            }
            else if ( token == "cxl_rej_reason" )
            {
              cxl_rej_reason = null;
            }
            else if ( token == "side" )
            {
              side = null;
            }
            else if ( token == "source" )
            {
              source = null;
            }
            else if ( token == "reject_source" )
            {
              reject_source = null;
            }
            else if ( token == "market_id" )
            {
              market_id = null;
            }
            else if ( token == "time_in_force" )
            {
              time_in_force = null;
            }
            else if ( token == "ord_type" )
            {
              ord_type = null;
            }
            else if ( token == "crossing_order_prevention_action_type" )
            {
              crossing_order_prevention_action_type = null;
            }
            else if ( token == "staged_routing_level" )
            {
              staged_routing_level = null;
            }
            else if ( token == "handl_inst" )
            {
              handl_inst = null;
            }
            else if ( token == "staged_order_status" )
            {
              staged_order_status = null;
            }
            else if ( token == "synthetic_type" )
            {
              synthetic_type = null;
            }
            else if ( token == "order_update_reason" )
            {
              order_update_reason = null;
            }
            else if ( token == "trading_session_sub_id" )
            {
              trading_session_sub_id = null;
            }
            else if ( token == "position_effect" )
            {
              position_effect = null;
            }
            else if ( token == "order_origination" )
            {
              order_origination = null;
            }
            else if ( token == "order_capacity" )
            {
              order_capacity = null;
            }
            else if ( token == "exch_ord_status" )
            {
              exch_ord_status = null;
            }
            else if ( token == "terminal_ord_status" )
            {
              terminal_ord_status = null;
            }
            else if ( token == "extended_staged_order_status" )
            {
              extended_staged_order_status = null;
            }
            else if ( token == "cust_order_handling_inst" )
            {
              cust_order_handling_inst = null;
            }
            else if ( token == "tt_smp_instruction" )
            {
              tt_smp_instruction = null;
            }
            else if ( token == "user_type" )
            {
              user_type = null;
            }
            else if ( token == "price" )
            {
              price = new NullableDecimal((Decimal?)null);
            }
            else if ( token == "order_qty" )
            {
              order_qty = new NullableDecimal((Decimal?)null);
            }
            else if ( token == "min_qty" )
            {
              min_qty = new NullableDecimal((Decimal?)null);
            }
            else if ( token == "display_qty" )
            {
              display_qty = new NullableDecimal((Decimal?)null);
            }
            else if ( token == "stop_px" )
            {
              stop_px = new NullableDecimal((Decimal?)null);
            }
            else if ( token == "leaves_qty" )
            {
              leaves_qty = new NullableDecimal((Decimal?)null);
            }
            else if ( token == "cum_qty" )
            {
              cum_qty = new NullableDecimal((Decimal?)null);
            }
            else if ( token == "position_transfer_qty" )
            {
              position_transfer_qty = new NullableDecimal((Decimal?)null);
            }
            else if ( token == "user_parameters" )
            {
              // Clearing drops the whole nested object. A later "user_parameters" object in the
              // same input would build a fresh instance through the StartObject case.
              user_parameters = null;
            }
            else if ( token == "extended_reject_reason" )
            {
              extended_reject_reason = null;
            }
            // An unknown key with a null value reaches here with nothing changed.
            break;
          
          // This is the end of this object, since nested objects are either passed to their own
          // LoadFromJson or skipped.
          case JsonToken.EndObject:
            // The reader is left on this EndObject. A caller loading this object as a nested value
            // or array element depends on that, because its own next Read moves past the brace to
            // the next token at its level.
            return;
            
          // Known nested objects are loaded in place by their own types, which consume the
          // object's tokens. Any other object is skipped as a whole, so its inner EndObject cannot
          // end this load early.
          case JsonToken.StartObject:
            // LoadFromJson must start after this object's own opening brace. If the reader has not
            // yet read it, the first Read lands on that StartObject with token still empty, the
            // else branch skips the whole object, and nothing loads. The nested branches here keep
            // this rule by calling LoadFromJson with the reader already on the nested StartObject.
            if ( token == "user_parameters" )
            {
              // A fresh instance is made each time, so a second "user_parameters" object replaces
              // the first rather than merging into it.
              user_parameters = new UserParameters();
              // The nested call returns with the reader on the nested object's closing EndObject.
              // The break below then lets the outer loop's next Read step past it, so that brace
              // never reaches this method's EndObject case.
              user_parameters.LoadFromJson(ref reader);
            }
            else if ( token == "extended_reject_reason" )
            {
              extended_reject_reason = new RejectReason();
              // This uses the same handoff as user_parameters: a fresh instance is loaded in place
              // and returns with the reader on its own EndObject.
              extended_reject_reason.LoadFromJson(ref reader);
            }
            else
            {
              // Skip moves past the whole unknown object, including anything nested in it.
              reader.Skip();
            }
            break;
            
          // Known arrays are read element by element. Other arrays are skipped whole, so their
          // contents are never taken as properties of this object.
          case JsonToken.StartArray:
            if ( token == "parties" )
            {
              // Trace for [{"a":1}, 5, {"b":2}]. Read gives StartObject, and the first element
              // loads and returns on its EndObject. Read gives Integer 5, which is passed over.
              // Read gives StartObject, and the second element loads. Read gives EndArray, and the
              // loop ends with two elements.
              List<Parties> parties_array = new List<Parties>();
              
              // The loop starts on StartArray and reads until EndArray. Elements that are not
              // objects, such as numbers or nulls, are passed over. An empty array gives an empty
              // array rather than null.
              while (reader.TokenType != JsonToken.EndArray)
              {
                // Read returns false only when the input runs out inside the array. The loop then
                // stops, and the elements loaded so far still become the field's value.
                if (!reader.Read()) break;

                // Only a StartObject begins an element. An element's EndObject fails the EndArray
                // test, so the next turn reads on to the following element or to the array's end.
                if (reader.TokenType == JsonToken.StartObject)
                {
                  Parties parties_array_object = new Parties();
                  // The element's own LoadFromJson consumes its object, so the next Read lands on
                  // the following element or on EndArray.
                  parties_array_object.LoadFromJson(ref reader);

                  // Elements keep their input order, and OutputAsJson later writes them back in
                  // that same order.
                  parties_array.Add(parties_array_object);
                }
              }

              // The list replaces any earlier value for this field, so a repeated "parties" key
              // keeps only the last array.
              parties = parties_array.ToArray();
            }
            else if ( token == "order_attributes" )
            {
              // The loop below starts with the reader on this array's StartArray, as the parties
              // loop does, and stops once the reader is on an EndArray.
              List<OrderAttributes> order_attributes_array = new List<OrderAttributes>();

              // This loop works the same as the parties loop: non-object elements are passed over,
              // and an empty array gives an empty array.
              while (reader.TokenType != JsonToken.EndArray)
              {
                if (!reader.Read()) break;

                if (reader.TokenType == JsonToken.StartObject)
                {
                  OrderAttributes order_attributes_array_object = new OrderAttributes();
                  // This returns with the reader on the element's EndObject, which the loop test
                  // lets through to the next Read.
                  order_attributes_array_object.LoadFromJson(ref reader);

                  order_attributes_array.Add(order_attributes_array_object);
                }
              }

              // The list replaces any earlier value for this field, so a repeated
              // "order_attributes" key keeps only the last array.
              order_attributes = order_attributes_array.ToArray();
            }
            else
            {
              // Skip moves past the whole unknown array, including anything nested in it.
              reader.Skip();
            }
            // Both array loops and Skip leave the reader on an EndArray. The outer loop's next
            // Read then moves to the next property or to this object's EndObject.
            break;
        }
      }
    }
    
    /// <summary>
    /// Writes the fields as one JSON object with no type wrapper, in the order they appear below.
    /// Null fields and empty arrays are left out, so an instance with nothing set gives {}.
    /// </summary>
    public override string OutputAsJson ()
    {
      // The JSON is built entirely in memory and returned as a string. Nothing is written to a
      // stream or file.
      System.IO.StringWriter string_writer = new System.IO.StringWriter ();
      // Default writer settings give compact output with no indentation or line breaks, for
      // example {"order_id":"A1","cl_ord_id":7}.
      JsonTextWriter writer = new JsonTextWriter (string_writer);
      
      // Every field write below sits between this call and WriteEndObject, so the result is a
      // single JSON object even when no field is set.
      writer.WriteStartObject ();
      
      // The writer places the commas between properties itself. Any combination of these blocks
      // can therefore run and the output stays well formed, and a skipped block leaves no gap.
      if ( sender_sub_id != null )
      {
        writer.WritePropertyName ("sender_sub_id");
        // The explicit conversion turns the wrapper into a plain string for WriteValue(string),
        // which quotes and escapes it, so a value a"b is written as "a\"b".
        writer.WriteValue ((string)sender_sub_id);
      }
      
      if ( order_id != null )
      {
        writer.WritePropertyName ("order_id");
        writer.WriteValue ((string)order_id);
      }
      
      if ( parent_order_id != null )
      {
        writer.WritePropertyName ("parent_order_id");
        writer.WriteValue ((string)parent_order_id);
      }
      
      if ( secondary_order_id != null )
      {
        writer.WritePropertyName ("secondary_order_id");
        writer.WriteValue ((string)secondary_order_id);
      }
      
      if ( secondary_cl_ord_id != null )
      {
        writer.WritePropertyName ("secondary_cl_ord_id");
        writer.WriteValue ((string)secondary_cl_ord_id);
      }
      
      if ( cl_ord_id != null )
      {
        writer.WritePropertyName ("cl_ord_id");
        // The wrapper is cast to a nullable number so that the writer emits a JSON number.
        writer.WriteValue ((UInt64?)cl_ord_id);
      }
      
      if ( orig_cl_ord_id != null )
      {
        writer.WritePropertyName ("orig_cl_ord_id");
        writer.WriteValue ((UInt64?)orig_cl_ord_id);
      }
      
      if ( appl_id != null )
      {
        writer.WritePropertyName ("appl_id");
        writer.WriteValue ((string)appl_id);
      }
      
      if ( cl_ord_link_id != null )
      {
        writer.WritePropertyName ("cl_ord_link_id");
        writer.WriteValue ((string)cl_ord_link_id);
      }
      
      // The null check must come before the cast. Casting a nullable enum to ulong unwraps it and
      // would throw InvalidOperationException if it held no value. The same pattern guards every
      // enum block below.
      if ( ord_status != null )
      {
        writer.WritePropertyName ("ord_status");
        // Enums are written as their underlying number, which is the form LoadFromJson reads back
        // with Enum.ToObject.
        writer.WriteValue((ulong)ord_status);
      }
      
      if ( security_id != null )
      {
        writer.WritePropertyName ("security_id");
        writer.WriteValue ((string)security_id);
      }
      
      if ( working_indicator != null )
      {
        writer.WritePropertyName ("working_indicator");
        writer.WriteValue((ulong)working_indicator);
      }
      
      if ( orig_ord_mod_time != null )
      {
        writer.WritePropertyName ("orig_ord_mod_time");
        writer.WriteValue ((UInt64?)orig_ord_mod_time);
      }
      
      if ( list_id != null )
      {
        writer.WritePropertyName ("list_id");
        writer.WriteValue ((string)list_id);
      }
      
      if ( account != null )
      {
        writer.WritePropertyName ("account");
        writer.WriteValue ((string)account);
      }
      
      if ( acct_id_source != null )
      {
        writer.WritePropertyName ("acct_id_source");
        writer.WriteValue((ulong)acct_id_source);
      }
      
      if ( account_type != null )
      {
        writer.WritePropertyName ("account_type");
        writer.WriteValue((ulong)account_type);
      }
      
      if ( trade_origination_date != null )
      {
        writer.WritePropertyName ("trade_origination_date");
        writer.WriteValue ((UInt64?)trade_origination_date);
      }
      
      if ( trade_date != null )
      {
        writer.WritePropertyName ("trade_date");
        writer.WriteValue ((UInt64?)trade_date);
      }
      
      if ( transact_time != null )
      {
        writer.WritePropertyName ("transact_time");
        writer.WriteValue ((UInt64?)transact_time);
      }
      
      if ( cxl_rej_response_to != null )
      {
        writer.WritePropertyName ("cxl_rej_response_to");
        writer.WriteValue((ulong)cxl_rej_response_to);
      }
      
      if ( cxl_rej_reason != null )
      {
        writer.WritePropertyName ("cxl_rej_reason");
        writer.WriteValue((ulong)cxl_rej_reason);
      }
      
      // Line breaks and other control characters in text are escaped by the writer. A multi-line
      // value therefore still sits on one line of JSON, with each break written as \n.
      if ( text != null )
      {
        writer.WritePropertyName ("text");
        writer.WriteValue ((string)text);
      }
      
      // This is written through the UInt32? overload, so the value appears as a bare number, the
      // same as the 64-bit fields.
      if ( encoded_text_len != null )
      {
        writer.WritePropertyName ("encoded_text_len");
        writer.WriteValue ((UInt32?)encoded_text_len);
      }
      
      if ( encoded_text != null )
      {
        writer.WritePropertyName ("encoded_text");
        writer.WriteValue ((string)encoded_text);
      }
       
      if ( manual_order_indicator != null )
       {
         writer.WritePropertyName ("manual_order_indicator");
         // The bool? overload writes true or false. The null check above keeps a null from being
         // written.
         writer.WriteValue (manual_order_indicator);
       }
      
      if ( side != null )
      {
        writer.WritePropertyName ("side");
        writer.WriteValue((ulong)side);
      }
      
      if ( instrument_id != null )
      {
        writer.WritePropertyName ("instrument_id");
        writer.WriteValue ((UInt64?)instrument_id);
      }
      
      if ( user_id != null )
      {
        writer.WritePropertyName ("user_id");
        writer.WriteValue ((UInt64?)user_id);
      }
      
      if ( account_id != null )
      {
        writer.WritePropertyName ("account_id");
        writer.WriteValue ((UInt64?)account_id);
      }
      
      if ( connection_id != null )
      {
        writer.WritePropertyName ("connection_id");
        writer.WriteValue ((UInt64?)connection_id);
      }
      
      if ( time_sent != null )
      {
        writer.WritePropertyName ("time_sent");
        writer.WriteValue ((UInt64?)time_sent);
      }
      
      // This is a plain reference check. A nested object cleared by a JSON null in LoadFromJson is
      // left out, while an empty instance is still written with whatever its own OutputAsJson
      // returns.
      if ( user_parameters != null )
      {
        writer.WritePropertyName ("user_parameters");
        // The nested object's JSON is inserted as raw text. It must therefore be a complete JSON
        // value, or this output will not parse.
        writer.WriteRawValue ((string)user_parameters.OutputAsJson ());
      }
      
      if ( source != null )
      {
        writer.WritePropertyName ("source");
        writer.WriteValue((ulong)source);
      }
      
      if ( security_desc != null )
      {
        writer.WritePropertyName ("security_desc");
        writer.WriteValue ((string)security_desc);
      }
      
      if ( curr_user_id != null )
      {
        writer.WritePropertyName ("curr_user_id");
        writer.WriteValue ((UInt64?)curr_user_id);
      }
      
      if ( reject_source != null )
      {
        writer.WritePropertyName ("reject_source");
        writer.WriteValue((ulong)reject_source);
      }
      
      // This uses the same raw insertion as user_parameters. A null reference here, as left by a
      // JSON null in LoadFromJson, keeps the key out.
      if ( extended_reject_reason != null )
      {
        writer.WritePropertyName ("extended_reject_reason");
        // The nested object's JSON is inserted as raw text. It must therefore be a complete JSON
        // value, or this output will not parse.
        writer.WriteRawValue ((string)extended_reject_reason.OutputAsJson ());
      }

      if ( received_from_exchange != null )
      {
        writer.WritePropertyName ("received_from_exchange");
        writer.WriteValue ((UInt64?)received_from_exchange);
      }

      if ( order_received_oc != null )
      {
        writer.WritePropertyName ("order_received_oc");
        writer.WriteValue ((UInt64?)order_received_oc);
      }

      if ( time_sent_exchange != null )
      {
        writer.WritePropertyName ("time_sent_exchange");
        writer.WriteValue ((UInt64?)time_sent_exchange);
      }
      
      if ( market_id != null )
      {
        writer.WritePropertyName ("market_id");
        writer.WriteValue((ulong)market_id);
      }
      
      if ( exch_order_assoc != null )
      {
        writer.WritePropertyName ("exch_order_assoc");
        writer.WriteValue ((string)exch_order_assoc);
      }
      
      if ( time_in_force != null )
      {
        writer.WritePropertyName ("time_in_force");
        writer.WriteValue((ulong)time_in_force);
      }
      
      if ( ord_type != null )
      {
        writer.WritePropertyName ("ord_type");
        writer.WriteValue((ulong)ord_type);
      }
      
      if ( sim_party_id != null )
      {
        writer.WritePropertyName ("sim_party_id");
        writer.WriteValue ((UInt64?)sim_party_id);
      }
      
      if ( crossing_order_prevention_action_type != null )
      {
        writer.WritePropertyName ("crossing_order_prevention_action_type");
        writer.WriteValue((ulong)crossing_order_prevention_action_type);
      }

      if ( exch_sequence != null )
      {
        writer.WritePropertyName ("exch_sequence");
        writer.WriteValue ((UInt64?)exch_sequence);
      }
      
      if ( broker_id != null )
      {
        writer.WritePropertyName ("broker_id");
        writer.WriteValue ((UInt64?)broker_id);
      }
      
      if ( rejected_order_sequence != null )
      {
        writer.WritePropertyName ("rejected_order_sequence");
        writer.WriteValue ((UInt64?)rejected_order_sequence);
      }

      if ( oma_parent_order_id != null )
      {
        writer.WritePropertyName ("oma_parent_order_id");
        writer.WriteValue ((string)oma_parent_order_id);
      }

      if ( sender_location_id != null )
      {
        writer.WritePropertyName ("sender_location_id");
        writer.WriteValue ((string)sender_location_id);
      }

      if ( claiming_user_id != null )
      {
        writer.WritePropertyName ("claiming_user_id");
        writer.WriteValue ((UInt64?)claiming_user_id);
      }
      
      if ( staged_order_msg != null )
      {
        writer.WritePropertyName ("staged_order_msg");
        writer.WriteValue ((string)staged_order_msg);
      }
      
      if ( staged_routing_level != null )
      {
        writer.WritePropertyName ("staged_routing_level");
        writer.WriteValue((ulong)staged_routing_level);
      }
      
      if ( handl_inst != null )
      {
        writer.WritePropertyName ("handl_inst");
        writer.WriteValue((ulong)handl_inst);
      }
      
      if ( staged_order_status != null )
      {
        writer.WritePropertyName ("staged_order_status");
        writer.WriteValue((ulong)staged_order_status);
      }
      
       if ( staged_order_indicator != null )
       {
         writer.WritePropertyName ("staged_order_indicator");
         writer.WriteValue (staged_order_indicator);
       }
      
      if ( staged_order_id != null )
      {
        writer.WritePropertyName ("staged_order_id");
        writer.WriteValue ((string)staged_order_id);
      }
      
      // Both checks must pass, so an empty array writes no key at all rather than [].
      if ( parties != null )
      if ( parties.Length > 0 )
      {
        writer.WritePropertyName ("parties");

        writer.WriteStartArray ();
        // Elements are written in array order. Arrays built by LoadFromJson hold no null entries,
        // since each entry is a new object it created itself.
        foreach (Parties parties_object in parties)
        {
          // Each element's own JSON goes in as raw text, and the writer adds the commas between
          // elements.
          writer.WriteRawValue (parties_object.OutputAsJson());
        }
        // This closes the array. The length check above means at least one element sits between
        // the brackets.
        writer.WriteEndArray ();
      }
      
      if ( synthetic_type != null )
      {
        writer.WritePropertyName ("synthetic_type");
        writer.WriteValue((ulong)synthetic_type);
      }
      
       if ( queued_order != null )
       {
         writer.WritePropertyName ("queued_order");
         writer.WriteValue (queued_order);
       }
      
      if ( pass_to_group_id != null )
      {
        writer.WritePropertyName ("pass_to_group_id");
        writer.WriteValue ((UInt64?)pass_to_group_id);
      }
      
      if ( order_update_reason != null )
      {
        writer.WritePropertyName ("order_update_reason");
        writer.WriteValue((ulong)order_update_reason);
      }
      
      if ( filter_id != null )
      {
        writer.WritePropertyName ("filter_id");
        writer.WriteValue ((UInt64?)filter_id);
      }
      
      if ( previous_pass_to_group_id != null )
      {
        writer.WritePropertyName ("previous_pass_to_group_id");
        writer.WriteValue ((UInt64?)previous_pass_to_group_id);
      }
      
      if ( original_group_id != null )
      {
        writer.WritePropertyName ("original_group_id");
        writer.WriteValue ((UInt64?)original_group_id);
      }

      if ( text_tt != null )
      {
        writer.WritePropertyName ("text_tt");
        writer.WriteValue ((string)text_tt);
      }

      if ( curr_user_group_id != null )
      {
        writer.WritePropertyName ("curr_user_group_id");
        writer.WriteValue ((UInt64?)curr_user_group_id);
      }
      
      if ( trading_session_sub_id != null )
      {
        writer.WritePropertyName ("trading_session_sub_id");
        writer.WriteValue((ulong)trading_session_sub_id);
      }
      
       if ( mock != null )
       {
         writer.WritePropertyName ("mock");
         writer.WriteValue (mock);
       }
      
      if ( fix_cl_ord_id != null )
      {
        writer.WritePropertyName ("fix_cl_ord_id");
        writer.WriteValue ((string)fix_cl_ord_id);
      }
      
      if ( fix_orig_cl_ord_id != null )
      {
        writer.WritePropertyName ("fix_orig_cl_ord_id");
        writer.WriteValue ((string)fix_orig_cl_ord_id);
      }
      
      if ( account_override != null )
      {
        writer.WritePropertyName ("account_override");
        writer.WriteValue ((string)account_override);
      }
      
      if ( price != null )
      {
        writer.WritePropertyName ("price");
        // Decimals are written as JSON numbers. LoadFromJson reads them back through the float or
        // integer branch.
        writer.WriteValue ((Decimal?)price);
      }
      
      // Json.NET writes decimals with their scale and always with a decimal point, so 1.50 comes
      // out as 1.50 and a whole 5 as 5.0. LoadFromJson therefore sees whole quantities as float
      // tokens and parses the text "5" back to 5.
      if ( order_qty != null )
      {
        writer.WritePropertyName ("order_qty");
        writer.WriteValue ((Decimal?)order_qty);
      }
      
      if ( client_time_sent != null )
      {
        writer.WritePropertyName ("client_time_sent");
        writer.WriteValue ((UInt64?)client_time_sent);
      }
      
       if ( ack_following_timeout != null )
       {
         writer.WritePropertyName ("ack_following_timeout");
         writer.WriteValue (ack_following_timeout);
       }
      
      // Both checks must pass, so an empty array writes no key at all rather than [].
      if ( order_attributes != null )
      if ( order_attributes.Length > 0 )
      {
        writer.WritePropertyName ("order_attributes");

        writer.WriteStartArray ();
        // Element handling is the same as for parties: each element contributes its own
        // OutputAsJson text as a raw value, in array order.
        foreach (OrderAttributes order_attributes_object in order_attributes)
        {
          // Each element's own JSON goes in as raw text, and the writer adds the commas between
          // elements.
          writer.WriteRawValue (order_attributes_object.OutputAsJson());
        }
        writer.WriteEndArray ();
      }
      
      if ( min_qty != null )
      {
        writer.WritePropertyName ("min_qty");
        writer.WriteValue ((Decimal?)min_qty);
      }
      
      if ( display_qty != null )
      {
        writer.WritePropertyName ("display_qty");
        writer.WriteValue ((Decimal?)display_qty);
      }
      
      if ( stop_px != null )
      {
        writer.WritePropertyName ("stop_px");
        writer.WriteValue ((Decimal?)stop_px);
      }
      
      if ( position_effect != null )
      {
        writer.WritePropertyName ("position_effect");
        writer.WriteValue((ulong)position_effect);
      }
      
      if ( fixadapter_comp_id != null )
      {
        writer.WritePropertyName ("fixadapter_comp_id");
        writer.WriteValue ((string)fixadapter_comp_id);
      }
      
      if ( text_a != null )
      {
        writer.WritePropertyName ("text_a");
        writer.WriteValue ((string)text_a);
      }
      
      if ( text_b != null )
      {
        writer.WritePropertyName ("text_b");
        writer.WriteValue ((string)text_b);
      }
      
      if ( order_origination != null )
      {
        writer.WritePropertyName ("order_origination");
        writer.WriteValue((ulong)order_origination);
      }
      
      if ( order_capacity != null )
      {
        writer.WritePropertyName ("order_capacity");
        writer.WriteValue((ulong)order_capacity);
      }
      
      if ( text_c != null )
      {
        writer.WritePropertyName ("text_c");
        writer.WriteValue ((string)text_c);
      }
      
      // The twenty echo_dc fields go out in two runs, 1 to 10 here and 11 to 20 further down. This
      // follows their declaration order rather than their numbers alone.
      if ( echo_dc_1 != null )
      {
        writer.WritePropertyName ("echo_dc_1");
        writer.WriteValue ((string)echo_dc_1);
      }
      
      if ( echo_dc_2 != null )
      {
        writer.WritePropertyName ("echo_dc_2");
        writer.WriteValue ((string)echo_dc_2);
      }
      
      if ( echo_dc_3 != null )
      {
        writer.WritePropertyName ("echo_dc_3");
        writer.WriteValue ((string)echo_dc_3);
      }
      
      if ( echo_dc_4 != null )
      {
        writer.WritePropertyName ("echo_dc_4");
        writer.WriteValue ((string)echo_dc_4);
      }
      
      if ( echo_dc_5 != null )
      {
        writer.WritePropertyName ("echo_dc_5");
        writer.WriteValue ((string)echo_dc_5);
      }
      
      if ( echo_dc_6 != null )
      {
        writer.WritePropertyName ("echo_dc_6");
        writer.WriteValue ((string)echo_dc_6);
      }
      
      if ( echo_dc_7 != null )
      {
        writer.WritePropertyName ("echo_dc_7");
        writer.WriteValue ((string)echo_dc_7);
      }
      
      if ( echo_dc_8 != null )
      {
        writer.WritePropertyName ("echo_dc_8");
        writer.WriteValue ((string)echo_dc_8);
      }
      
      if ( echo_dc_9 != null )
      {
        writer.WritePropertyName ("echo_dc_9");
        writer.WriteValue ((string)echo_dc_9);
      }
      
      if ( echo_dc_10 != null )
      {
        writer.WritePropertyName ("echo_dc_10");
        writer.WriteValue ((string)echo_dc_10);
      }
      
      if ( recv_exch_seq != null )
      {
        writer.WritePropertyName ("recv_exch_seq");
        writer.WriteValue ((UInt64?)recv_exch_seq);
      }
      
      if ( exch_seq_key != null )
      {
        writer.WritePropertyName ("exch_seq_key");
        writer.WriteValue ((string)exch_seq_key);
      }
      
      // exch_ord_status and terminal_ord_status are written as separate numeric keys, even when
      // they hold the same OrdStatus value as ord_status.
      if ( exch_ord_status != null )
      {
        writer.WritePropertyName ("exch_ord_status");
        writer.WriteValue((ulong)exch_ord_status);
      }
      
      if ( terminal_ord_status != null )
      {
        writer.WritePropertyName ("terminal_ord_status");
        writer.WriteValue((ulong)terminal_ord_status);
      }

      if ( extended_staged_order_status != null )
      {
        writer.WritePropertyName ("extended_staged_order_status");
        writer.WriteValue((ulong)extended_staged_order_status);
      }
      
      if ( client_ip != null )
      {
        writer.WritePropertyName ("client_ip");
        writer.WriteValue ((UInt32?)client_ip);
      }
      
      if ( synthetic_parent_instrument_id != null )
      {
        writer.WritePropertyName ("synthetic_parent_instrument_id");
        writer.WriteValue ((UInt64?)synthetic_parent_instrument_id);
      }
      
      if ( cust_order_handling_inst != null )
      {
        writer.WritePropertyName ("cust_order_handling_inst");
        writer.WriteValue((ulong)cust_order_handling_inst);
      }
      
      if ( exchange_order_id != null )
      {
        writer.WritePropertyName ("exchange_order_id");
        writer.WriteValue ((string)exchange_order_id);
      }
      
      if ( leaves_qty != null )
      {
        writer.WritePropertyName ("leaves_qty");
        writer.WriteValue ((Decimal?)leaves_qty);
      }
      
      if ( cum_qty != null )
      {
        writer.WritePropertyName ("cum_qty");
        writer.WriteValue ((Decimal?)cum_qty);
      }
      
      if ( cust_defaults_profile_id != null )
      {
        writer.WritePropertyName ("cust_defaults_profile_id");
        writer.WriteValue ((UInt64?)cust_defaults_profile_id);
      }
      
      if ( organization != null )
      {
        writer.WritePropertyName ("organization");
        writer.WriteValue ((string)organization);
      }
      
      if ( position_transfer_qty != null )
      {
        writer.WritePropertyName ("position_transfer_qty");
        writer.WriteValue ((Decimal?)position_transfer_qty);
      }
      
      if ( originating_user_id != null )
      {
        writer.WritePropertyName ("originating_user_id");
        writer.WriteValue ((UInt64?)originating_user_id);
      }
      
      if ( linked_instrument_id != null )
      {
        writer.WritePropertyName ("linked_instrument_id");
        writer.WriteValue ((UInt64?)linked_instrument_id);
      }
      
      if ( echo_dc_11 != null )
      {
        writer.WritePropertyName ("echo_dc_11");
        writer.WriteValue ((string)echo_dc_11);
      }
      
      if ( echo_dc_12 != null )
      {
        writer.WritePropertyName ("echo_dc_12");
        writer.WriteValue ((string)echo_dc_12);
      }
      
      if ( echo_dc_13 != null )
      {
        writer.WritePropertyName ("echo_dc_13");
        writer.WriteValue ((string)echo_dc_13);
      }
      
      if ( echo_dc_14 != null )
      {
        writer.WritePropertyName ("echo_dc_14");
        writer.WriteValue ((string)echo_dc_14);
      }
      
      if ( echo_dc_15 != null )
      {
        writer.WritePropertyName ("echo_dc_15");
        writer.WriteValue ((string)echo_dc_15);
      }
      
      if ( echo_dc_16 != null )
      {
        writer.WritePropertyName ("echo_dc_16");
        writer.WriteValue ((string)echo_dc_16);
      }
      
      if ( echo_dc_17 != null )
      {
        writer.WritePropertyName ("echo_dc_17");
        writer.WriteValue ((string)echo_dc_17);
      }
      
      if ( echo_dc_18 != null )
      {
        writer.WritePropertyName ("echo_dc_18");
        writer.WriteValue ((string)echo_dc_18);
      }
      
      if ( echo_dc_19 != null )
      {
        writer.WritePropertyName ("echo_dc_19");
        writer.WriteValue ((string)echo_dc_19);
      }
      
      if ( echo_dc_20 != null )
      {
        writer.WritePropertyName ("echo_dc_20");
        writer.WriteValue ((string)echo_dc_20);
      }
      
      if ( order_stimulus_received_algo != null )
      {
        writer.WritePropertyName ("order_stimulus_received_algo");
        writer.WriteValue ((UInt64?)order_stimulus_received_algo);
      }
      
      // This is written through the UInt64? overload as a bare integer. The largest value,
      // 18446744073709551615, comes out as those twenty digits with no exponent.
      if ( otd_request_overrides_mask != null )
      {
        writer.WritePropertyName ("otd_request_overrides_mask");
        writer.WriteValue ((UInt64?)otd_request_overrides_mask);
      }
      
      if ( compliance_text != null )
      {
        writer.WritePropertyName ("compliance_text");
        writer.WriteValue ((string)compliance_text);
      }
      
      if ( root_algo_order_id != null )
      {
        writer.WritePropertyName ("root_algo_order_id");
        writer.WriteValue ((string)root_algo_order_id);
      }
      
      if ( dequeue_to_exchange != null )
      {
        writer.WritePropertyName ("dequeue_to_exchange");
        writer.WriteValue ((UInt64?)dequeue_to_exchange);
      }
      
      if ( dequeue_from_exchange != null )
      {
        writer.WritePropertyName ("dequeue_from_exchange");
        writer.WriteValue ((UInt64?)dequeue_from_exchange);
      }
      
      if ( tt_smp_id != null )
      {
        writer.WritePropertyName ("tt_smp_id");
        writer.WriteValue ((string)tt_smp_id);
      }
      
      if ( tt_smp_instruction != null )
      {
        writer.WritePropertyName ("tt_smp_instruction");
        writer.WriteValue((ulong)tt_smp_instruction);
      }
      
      if ( user_type != null )
      {
        writer.WritePropertyName ("user_type");
        writer.WriteValue((ulong)user_type);
      }
      
       if ( nvdr != null )
       {
         writer.WritePropertyName ("nvdr");
         writer.WriteValue (nvdr);
       }
      
       // ttf is the last field written, so when it is set it is the last key before the closing
       // brace.
       if ( ttf != null )
       {
         writer.WritePropertyName ("ttf");
         writer.WriteValue (ttf);
       }
       
      // This closes the object opened at the start. After it the StringWriter holds one complete
      // object, which AsJson then wraps under the type name.
      writer.WriteEndObject ();
      
      // The writer is not flushed or closed here. The text returned is whatever the StringWriter
      // holds after WriteEndObject.
      return string_writer.ToString ();
    }
  }
}
