/*
 * Holds one cancel request as a set of optional properties and moves it between three forms: JSON
 * read token by token in LoadFromJson, JSON text written by OutputAsJson (wrapped under an
 * OrderCancelRequest key by AsJson and ToString), and a galrotor protobuf message built by
 * LoadToProtobuf. A property left null counts as absent and is skipped by both writers, so only
 * loaded or assigned fields travel on. Nested objects and arrays are handed to their own types'
 * LoadFromJson, OutputAsJson and LoadToProtobuf methods. The properties are the only shared state,
 * and LoadFromJson fills them in place without clearing them first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.ProtocolBuffers;
using Newtonsoft.Json;
using System.IO;
using System.Globalization;
using braredex.messages.ase;
using braredex.messages.autotools;
using braredex.messages.order;
using braredex.util;

namespace braredex.messages.order
{
/// <summary>
/// This message is a request from a  client to cancel a single order.  
///
///
/// If successful, and if the order was not previously in a pending canceled state,  the Order Engine will return:
/// 1) An Order Cancel Pending message with order_status = A (Pending Cancel) and exec_type=6 (Pending Cancel) 
/// 2) An Order Complete message with order_status = 4 and exec_type = 4.  
///
///
///
/// Clients will therefore receive separate Order Cancel Pending / Order Complete messages for both parent and child orders, although some fields between the messages for different orders may vary according to context.
///
///
/// Note that a failed Order Cancel Request will generate an error message, designated by the nonsecid field being included in the message.
///
/// Note also that if a client's session goes down while the cancel request is pending, it should use the replace forced flag (b7) on the next login request in order to determine whether the order was successfully canceled or not.
/// </summary>
    internal class OrderCancelRequest : TTMessageType.ITTMessage
    {
/// <summary>
/// Client-defined subidentifier.
/// </summary>
        public NullableString sender_sub_id {get;set;}
/// <summary>
/// Client-defined location identifier.
/// </summary>
        public NullableString sender_location_id {get;set;}
/// <summary>
/// Order Serial Number of the exchange ordernumber. If order id not supplied, fix Clord Id must be sent instead.
/// </summary>
        public NullableString order_id {get;set;}
/// <summary>
/// APPL GUID used from incoming web service. For client facing interfaces, this will be populated by the API Gateway
/// </summary>
        public NullableString appl_id {get;set;}
/// <summary>
/// Client Serial Number
/// </summary>
        public NullableUInt64 cl_ord_id {get;set;}
/// <summary>
/// Account Number - must be supplied or determinable
/// </summary>
        public NullableUInt64 account_id {get;set;}
/// <summary>
/// If set to true, this is a manual order. Otherwise, this is an automated order. Used to differentiate between the two on down-level consumer messages.
/// </summary>
        public bool? manual_order_indicator {get;set;}
/// <summary>
/// Client UTC transmission time
/// </summary>
        public NullableUInt64 time_sent {get;set;}
        /// <summary>
        /// Nested object, filled by its own LoadFromJson when the key user_parameters meets a JSON
        /// object. It is written back as raw JSON and becomes a protobuf sub-message through a
        /// fresh builder of the same type. A JSON null for this key sets it to a plain null, so it
        /// is then left out of both outputs.
        /// </summary>
        public UserParameters user_parameters {get;set;}
        /// <summary>
        /// Handled like user_parameters: loaded from a nested JSON object, emitted as raw JSON
        /// under ase_order_info, and converted through a fresh builder obtained from
        /// builder.AseOrderInfo. When it is null the protobuf field stays unset.
        /// </summary>
        public braredex.messages.ase.AseOrderInfo ase_order_info {get;set;}
/// <summary>
/// Forces cancel - deprecated as of Feb 9, 2015.
/// </summary>
        public bool? force {get;set;}
/// <summary>
/// Can be supplied in order to expedite processing (not necessary)
/// </summary>
        public OrderSide? side {get;set;}
/// <summary>
/// Derived from securid, if not supplied. Note that Order entry servers must always derive the instrument_id in cases where the options conventions have been implemented.
/// </summary>
        public NullableUInt64 instrument_id {get;set;}
/// <summary>
/// If supplied, will override authentication user, which is invalid for order cancel request)
/// </summary>
        public NullableUInt64 user_id {get;set;}
/// <summary>
/// Current user performing this action. Usually the same as user_id, but may be different - e.g. Support representative acting on behalf of customer.
/// </summary>
        public NullableUInt64 curr_user_id {get;set;}
/// <summary>
/// Source of order - API, Web GUI, etc
/// </summary>
        public OrderSource? source {get;set;}
/// <summary>
/// Contract Reference Data displayed to client at the screen.   At a minimum the product, expiry, and put/call must be supplied to identify the contract representation.  Other fields may be supplied as well.
/// </summary>
        public NullableString security_desc {get;set;}
/// <summary>
/// Simulator partition uuid, determined by who is sending the message.
/// </summary>
        public NullableUInt64 sim_party_id {get;set;}
/// <summary>
/// Market Referent:  May be supplied so that OE knows which market to send the order to.  Will be verified against reference database for valid instrument / market ID combination.  Also, will determine which is the default market for this session (for any session in which the client has not supplied a market id). This relates to the TTMarketID in repository.
/// </summary>
        public MarketId? market_id {get;set;}
        /// <summary>
        /// Free-form string. A JSON string for the key text sets it, and a JSON null stores a
        /// wrapper built from null rather than a null reference.
        /// </summary>
        public NullableString text {get;set;}
/// <summary>
/// Compliance rule customer value attribute. This value is used to create a new compliance entry in the compliance_values table in Sql.
/// </summary>
        public NullableUInt64 compliance_id {get;set;}
/// <summary>
/// Same Broker Non Execution Instructions
/// </summary>
        public CrossingOrderPreventionActionType? crossing_order_prevention_action_type {get;set;}
        /// <summary>
        /// Read from either an integer or a float JSON token with Decimal.Parse and
        /// NumberStyles.Float, written back to JSON as a decimal, and passed to protobuf as a
        /// double. For example, JSON 101.25 becomes 101.25m here and 101.25 in the protobuf
        /// message.
        /// </summary>
        public NullableDecimal price {get;set;}
        /// <summary>
        /// Parsed and converted exactly like price. It is a decimal while in this object and a
        /// double once handed to the protobuf builder, so a quantity such as 0.1 is sent as the
        /// nearest double rather than the exact decimal.
        /// </summary>
        public NullableDecimal leaves_qty {get;set;}
        /// <summary>
        /// Unsigned 64-bit value read with UInt64.Parse. A negative JSON number such as -1 makes
        /// UInt64.Parse throw OverflowException, which stops the whole load.
        /// </summary>
        public NullableUInt64 price_sequence {get;set;}
/// <summary>
/// Indicates that when pulling a quantity out of the CP book, if the quantity is insufficient, pull available working qty to fill the reserved qty.
/// </summary>
        public bool? release_working_qty_to_reserved {get;set;}
/// <summary>
/// This can be used to pass either (a) an account or (b) a customer defaults profile id. (but not both). Broker ID Value (that is, numeric account_id)
/// </summary>
        public NullableUInt64 broker_id {get;set;}
        /// <summary>
        /// Unsigned 64-bit value carried through unchanged, with only the null and HasValue checks
        /// shared by all NullableUInt64 properties.
        /// </summary>
        public NullableUInt64 order_stimulus_received_algo {get;set;}
/// <summary>
/// Client-defined ID used to reference this order in the future
/// </summary>
        public NullableString staged_order_id {get;set;}
        /// <summary>
        /// Repeated group rebuilt from a JSON array of objects; array elements that are not objects
        /// are passed over. OutputAsJson omits the property when the array is null or empty, so an
        /// empty array comes back as null after a round trip. In protobuf each element becomes one
        /// AddParties entry, kept in array order.
        /// </summary>
        public Parties[] parties {get;set;}
/// <summary>
/// MDRC timestamp. Used for exposing mdrc receive time (just after gateway receives data). Note this is not accurate time aligned time yet - merely locally generated.
/// </summary>
        public NullableUInt64 mdrc_recv_time {get;set;}
        /// <summary>
        /// Nullable flag: true and false are both written and sent to protobuf, and only null
        /// leaves it out. A JSON string such as "true" is not accepted for it, because only boolean
        /// tokens reach the matching branch.
        /// </summary>
        public bool? queued_order {get;set;}
        /// <summary>
        /// Carried as text in JSON and copied to protobuf through SetTextTt when the wrapper has a
        /// value.
        /// </summary>
        public NullableString text_tt {get;set;}
        /// <summary>
        /// Handled like queued_order: a nullable flag set only from JSON booleans and sent to
        /// protobuf by SetMock whenever it is not null.
        /// </summary>
        public bool? mock {get;set;}
        /// <summary>
        /// Stored as a string and passed to SetFixClOrdId unchanged. Unlike order_id it is not
        /// converted to a Uuid, so any text passes through as is.
        /// </summary>
        public NullableString fix_cl_ord_id {get;set;}
        /// <summary>
        /// Paired with fix_cl_ord_id and handled the same way: a verbatim string copied to
        /// SetFixOrigClOrdId.
        /// </summary>
        public NullableString fix_orig_cl_ord_id {get;set;}
        /// <summary>
        /// Unsigned 64-bit value taken from a JSON integer. A JSON string holding digits is
        /// ignored, because the String branch has no case for this key.
        /// </summary>
        public NullableUInt64 transact_time {get;set;}
/// <summary>
/// OSOP chooses the effective customer default profile to use based on this ID. If set to 0 (or omitted), then the OE server will use the system level customer default profile.
/// </summary>
        public NullableUInt64 cust_defaults_profile_id {get;set;}
/// <summary>
/// Note:  Do not set this field as it is only used as a way to notify Client Applications of how this order was originated after this order has been aggregated to the market.
/// </summary>
        public OrderOrigination? order_origination {get;set;}
/// <summary>
/// Attributes associated with the order including attribute key-value pairs.
/// </summary>
        public OrderAttributes[] order_attributes {get;set;}
        /// <summary>
        /// Enum read from a JSON number by a plain cast and written back as that number. It is cast
        /// by number to galrotor.order.enums.AlgoType, so both enums have to keep the same numeric
        /// values.
        /// </summary>
        public AlgoType? algo_type {get;set;}
        /// <summary>
        /// Nested object with its own LoadFromJson, OutputAsJson and LoadToProtobuf. The builder's
        /// current AseOrderCancelInfo is used only to obtain a fresh builder of the right type.
        /// </summary>
        public braredex.messages.ase.AseOrderCancelInfo ase_order_cancel_info {get;set;}
        /// <summary>
        /// Plain string copied as is to SetFixadapterCompId when the wrapper has a value.
        /// </summary>
        public NullableString fixadapter_comp_id {get;set;}
/// <summary>
/// Standard message lead-through field
/// </summary>
        public NullableString text_a {get;set;}
        /// <summary>
        /// text_b and text_c follow the same path as text_a. A JSON string sets them, a JSON null
        /// stores a wrapper built from null, and they reach protobuf only when the wrapper has a
        /// value.
        /// </summary>
        public NullableString text_b {get;set;}
        public NullableString text_c {get;set;}
        /// <summary>
        /// The echo_dc strings are all handled identically, in two runs: 1 to 10 and 11 to 20.
        /// OutputAsJson and LoadToProtobuf visit them in property order, so the JSON output lists
        /// echo_dc_11 onward only after organization and linked_instrument_id.
        /// </summary>
        public NullableString echo_dc_1 {get;set;}
        public NullableString echo_dc_2 {get;set;}
        public NullableString echo_dc_3 {get;set;}
        public NullableString echo_dc_4 {get;set;}
        public NullableString echo_dc_5 {get;set;}
        public NullableString echo_dc_6 {get;set;}
        public NullableString echo_dc_7 {get;set;}
        public NullableString echo_dc_8 {get;set;}
        public NullableString echo_dc_9 {get;set;}
        public NullableString echo_dc_10 {get;set;}
        /// <summary>
        /// Unsigned 64-bit identifier parsed with UInt64.Parse and sent with SetAlgoId.
        /// </summary>
        public NullableUInt64 algo_id {get;set;}
        /// <summary>
        /// Enum carried as a number in JSON and cast by number to galrotor.order.enums.ExecInst.
        /// The cast keeps any numeric value, whether or not it names a defined member.
        /// </summary>
        public ExecInst? exec_inst {get;set;}
        public NullableUInt64 fast_cross_id {get;set;}
/// <summary>
/// Used when cancel or replace is an order to be placed into the STAGED OMAR state
/// </summary>
        public NullableString parent_order_id {get;set;}
        /// <summary>
        /// Unsigned 32-bit value parsed with UInt32.Parse. A JSON number above 4294967295, for
        /// example 4294967296, throws OverflowException instead of being stored.
        /// </summary>
        public NullableUInt32 client_ip {get;set;}
        /// <summary>
        /// synthetic_parent_instrument_id and linked_instrument_id are unsigned 64-bit values
        /// handled like instrument_id: integer in, number out, and the matching setter when
        /// present.
        /// </summary>
        public NullableUInt64 synthetic_parent_instrument_id {get;set;}
        /// <summary>
        /// Repeated group of AutotoolOrder objects from the autotools namespace. It is loaded from
        /// a JSON array and mapped to galrotor.autotools.AutotoolOrder builders, with one
        /// AddAutotoolOrderInfos call per element.
        /// </summary>
        public braredex.messages.autotools.AutotoolOrder[] autotool_order_infos {get;set;}
        /// <summary>
        /// Enum of type SyntheticOrderType, cast by number to
        /// galrotor.order.enums.SyntheticOrderType on the way to protobuf.
        /// </summary>
        public SyntheticOrderType? synthetic_type {get;set;}
        public CustOrderHandlingInst? cust_order_handling_inst {get;set;}
        /// <summary>
        /// All five vendor_defined_field strings share one pattern: JSON string in, JSON string
        /// out, and the matching SetVendorDefinedField call only when the wrapper has a value.
        /// </summary>
        public NullableString vendor_defined_field_1 {get;set;}
        public NullableString vendor_defined_field_2 {get;set;}
        public NullableString vendor_defined_field_3 {get;set;}
        public NullableString vendor_defined_field_4 {get;set;}
        public NullableString vendor_defined_field_5 {get;set;}
        public NullableString organization {get;set;}
        public NullableUInt64 linked_instrument_id {get;set;}
        public NullableString echo_dc_11 {get;set;}
        public NullableString echo_dc_12 {get;set;}
        public NullableString echo_dc_13 {get;set;}
        public NullableString echo_dc_14 {get;set;}
        public NullableString echo_dc_15 {get;set;}
        public NullableString echo_dc_16 {get;set;}
        public NullableString echo_dc_17 {get;set;}
        public NullableString echo_dc_18 {get;set;}
        public NullableString echo_dc_19 {get;set;}
        public NullableString echo_dc_20 {get;set;}
        /// <summary>
        /// Text account, separate from the numeric account_id. It is written under its own key and
        /// set with SetAccount.
        /// </summary>
        public NullableString account {get;set;}
        /// <summary>
        /// Enum of type OrderRestrictionType, read under the JSON key order_restriction. Its
        /// protobuf counterpart is galrotor.order.enums.OrderRestriction, and the two are matched
        /// by numeric value only.
        /// </summary>
        public OrderRestrictionType? order_restriction {get;set;}
        /// <summary>
        /// Last in each pass: it is the last string branch in LoadFromJson, the last property
        /// OutputAsJson writes and the last field LoadToProtobuf sets.
        /// </summary>
        public NullableString compliance_text {get;set;}

        /// <summary>
        /// Returns the same wrapped JSON as AsJson, so logging or string concatenation of this
        /// object shows every non-null property.
        /// </summary>
        public override string ToString()
        {
            return AsJson();
        }

        /// <summary>
        /// Wraps the property object under a single OrderCancelRequest key. LoadFromJson expects
        /// the inner object: given this wrapper, it would meet the key OrderCancelRequest, match no
        /// branch and skip the inner object whole.
        /// </summary>
        public override string AsJson()
        {
            // For a request with only order_id set to abc this yields {"OrderCancelRequest":
            // {"order_id":"abc"}}, and the inner part comes straight from OutputAsJson.
            return "{\"OrderCancelRequest\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Reads one JSON object into the properties, token by token. The reader must already sit
        /// on this object's StartObject, as it does when a parent calls in, because a StartObject
        /// read here without a matching key is skipped whole. Properties missing from the JSON keep
        /// their current values, a repeated key overwrites the earlier value, and unknown keys are
        /// ignored. The method returns at this object's EndObject, or quietly if the reader runs
        /// out of tokens first.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Starts empty, so a token arriving before any property name matches no key. It is
            // overwritten at each PropertyName and kept until the next one.
            string key=string.Empty;
            // Each pass handles one value token. Nested objects and arrays are consumed inside
            // their branch, so the next Read here lands on the following property name or on this
            // object's EndObject.
            while(reader.Read())
            {
                // After a property name the reader is advanced once more, so the switch below sees
                // the value token for that name in the same pass.
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    key=reader.Value.ToString();
                    reader.Read();
                }
                // String form of the current token. For null, object and array tokens reader.Value
                // is null and this is the empty string, which none of those branches parse.
                string value=(reader.Value != null) ? reader.Value.ToString() : "";

                // Dispatch is by JSON token type first and key second. A value of the wrong JSON
                // type for its key therefore falls into a branch with no match and is dropped; for
                // example, {"cl_ord_id":"123"} leaves cl_ord_id unchanged.
                switch(reader.TokenType)
                {
                    // String tokens only set NullableString properties. The string is stored
                    // verbatim, with no trimming or format check, even for order_id and the other
                    // keys that LoadToProtobuf later turns into Uuids.
                    case JsonToken.String:
                        if (key== "sender_sub_id")
                        {
                            sender_sub_id=new NullableString(value);
                        }
                        else
                        if (key== "sender_location_id")
                        {
                            sender_location_id=new NullableString(value);
                        }
                        else
                        if (key== "order_id")
                        {
                            // order_id stays as text here. The text is not examined until
                            // LoadToProtobuf hands it to ApiUtils.GetGuidHiLo.
                            order_id=new NullableString(value);
                        }
                        else
                        if (key== "appl_id")
                        {
                            appl_id=new NullableString(value);
                        }
                        else
                        if (key== "security_desc")
                        {
                            security_desc=new NullableString(value);
                        }
                        else
                        if (key== "text")
                        {
                            text=new NullableString(value);
                        }
                        else
                        if (key== "staged_order_id")
                        {
                            staged_order_id=new NullableString(value);
                        }
                        else
                        if (key== "text_tt")
                        {
                            text_tt=new NullableString(value);
                        }
                        else
                        if (key== "fix_cl_ord_id")
                        {
                            fix_cl_ord_id=new NullableString(value);
                        }
                        else
                        if (key== "fix_orig_cl_ord_id")
                        {
                            fix_orig_cl_ord_id=new NullableString(value);
                        }
                        else
                        if (key== "fixadapter_comp_id")
                        {
                            fixadapter_comp_id=new NullableString(value);
                        }
                        else
                        if (key== "text_a")
                        {
                            text_a=new NullableString(value);
                        }
                        else
                        if (key== "text_b")
                        {
                            text_b=new NullableString(value);
                        }
                        else
                        if (key== "text_c")
                        {
                            text_c=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_1")
                        {
                            echo_dc_1=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_2")
                        {
                            echo_dc_2=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_3")
                        {
                            echo_dc_3=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_4")
                        {
                            echo_dc_4=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_5")
                        {
                            echo_dc_5=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_6")
                        {
                            echo_dc_6=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_7")
                        {
                            echo_dc_7=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_8")
                        {
                            echo_dc_8=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_9")
                        {
                            echo_dc_9=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_10")
                        {
                            echo_dc_10=new NullableString(value);
                        }
                        else
                        if (key== "parent_order_id")
                        {
                            parent_order_id=new NullableString(value);
                        }
                        else
                        if (key== "vendor_defined_field_1")
                        {
                            vendor_defined_field_1=new NullableString(value);
                        }
                        else
                        if (key== "vendor_defined_field_2")
                        {
                            vendor_defined_field_2=new NullableString(value);
                        }
                        else
                        if (key== "vendor_defined_field_3")
                        {
                            vendor_defined_field_3=new NullableString(value);
                        }
                        else
                        if (key== "vendor_defined_field_4")
                        {
                            vendor_defined_field_4=new NullableString(value);
                        }
                        else
                        if (key== "vendor_defined_field_5")
                        {
                            vendor_defined_field_5=new NullableString(value);
                        }
                        else
                        if (key== "organization")
                        {
                            organization=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_11")
                        {
                            echo_dc_11=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_12")
                        {
                            echo_dc_12=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_13")
                        {
                            echo_dc_13=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_14")
                        {
                            echo_dc_14=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_15")
                        {
                            echo_dc_15=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_16")
                        {
                            echo_dc_16=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_17")
                        {
                            echo_dc_17=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_18")
                        {
                            echo_dc_18=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_19")
                        {
                            echo_dc_19=new NullableString(value);
                        }
                        else
                        if (key== "echo_dc_20")
                        {
                            echo_dc_20=new NullableString(value);
                        }
                        else
                        if (key== "account")
                        {
                            account=new NullableString(value);
                        }
                        else
                        if (key== "compliance_text")
                        {
                            compliance_text=new NullableString(value);
                        }
                        break;
                    // Boolean tokens only set the five bool? properties; a boolean under any other
                    // key is dropped.
                    case JsonToken.Boolean:
                        if (key== "manual_order_indicator")
                        {
                            // reader.Value is a boxed bool whose ToString gives True or False,
                            // which Boolean.Parse accepts, so JSON true becomes true here.
                            manual_order_indicator=Boolean.Parse(value);
                        }
                        else
                        if (key== "force")
                        {
                            force=Boolean.Parse(value);
                        }
                        else
                        if (key== "release_working_qty_to_reserved")
                        {
                            release_working_qty_to_reserved=Boolean.Parse(value);
                        }
                        else
                        if (key== "queued_order")
                        {
                            queued_order=Boolean.Parse(value);
                        }
                        else
                        if (key== "mock")
                        {
                            mock=Boolean.Parse(value);
                        }
                        break;
                    // Integer and Float share one branch so that price and leaves_qty accept 100
                    // as well as 100.5. The same branch feeds the unsigned and enum properties
                    // through UInt64.Parse.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (key== "cl_ord_id")
                        {
                            // The token's text is parsed as an unsigned 64-bit number: JSON 42
                            // gives 42, while -1 throws OverflowException and aborts the load.
                            // Properties assigned earlier in the same load keep their new values.
                            cl_ord_id=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "account_id")
                        {
                            account_id=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "time_sent")
                        {
                            time_sent=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "instrument_id")
                        {
                            instrument_id=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "user_id")
                        {
                            user_id=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "curr_user_id")
                        {
                            curr_user_id=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "sim_party_id")
                        {
                            sim_party_id=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "compliance_id")
                        {
                            compliance_id=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "price_sequence")
                        {
                            price_sequence=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "broker_id")
                        {
                            broker_id=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "order_stimulus_received_algo")
                        {
                            order_stimulus_received_algo=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "mdrc_recv_time")
                        {
                            mdrc_recv_time=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "transact_time")
                        {
                            transact_time=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "cust_defaults_profile_id")
                        {
                            cust_defaults_profile_id=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "algo_id")
                        {
                            algo_id=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "fast_cross_id")
                        {
                            fast_cross_id=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "synthetic_parent_instrument_id")
                        {
                            synthetic_parent_instrument_id=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "linked_instrument_id")
                        {
                            linked_instrument_id=new NullableUInt64(UInt64.Parse(value));
                        }
                        else
                        if (key== "client_ip")
                        {
                            // client_ip is the one 32-bit property, parsed with UInt32.Parse into
                            // a NullableUInt32.
                            client_ip=new NullableUInt32(UInt32.Parse(value));
                        }
                        else
                        if (key== "side")
                        {
                            // Enums arrive as numbers: 2 is parsed to 2UL and cast to OrderSide.
                            // The cast does not check that the number names a defined member, so
                            // any unsigned value is kept and later written out and sent on
                            // unchanged.
                            side=(OrderSide)UInt64.Parse(value);
                        }
                        else
                        if (key== "source")
                        {
                            source=(OrderSource)UInt64.Parse(value);
                        }
                        else
                        if (key== "market_id")
                        {
                            market_id=(MarketId)UInt64.Parse(value);
                        }
                        else
                        if (key== "crossing_order_prevention_action_type")
                        {
                            crossing_order_prevention_action_type=(CrossingOrderPreventionActionType)UInt64.Parse(value);
                        }
                        else
                        if (key== "order_origination")
                        {
                            order_origination=(OrderOrigination)UInt64.Parse(value);
                        }
                        else
                        if (key== "algo_type")
                        {
                            algo_type=(AlgoType)UInt64.Parse(value);
                        }
                        else
                        if (key== "exec_inst")
                        {
                            exec_inst=(ExecInst)UInt64.Parse(value);
                        }
                        else
                        if (key== "synthetic_type")
                        {
                            synthetic_type=(SyntheticOrderType)UInt64.Parse(value);
                        }
                        else
                        if (key== "cust_order_handling_inst")
                        {
                            cust_order_handling_inst=(CustOrderHandlingInst)UInt64.Parse(value);
                        }
                        else
                        if (key== "order_restriction")
                        {
                            order_restriction=(OrderRestrictionType)UInt64.Parse(value);
                        }
                        else
                        if (key== "price")
                        {
                            // NumberStyles.Float admits a decimal point and an exponent. This
                            // matters because, with the reader's default float handling, a value
                            // such as 0.00001 arrives as a double whose text is 1E-05, which is
                            // parsed back to 0.00001m.
                            price=new NullableDecimal(Decimal.Parse(value,NumberStyles.Float));
                        }
                        else
                        if (key== "leaves_qty")
                        {
                            leaves_qty=new NullableDecimal(Decimal.Parse(value,NumberStyles.Float));
                        }
                        break;
                    // A JSON null clears a property in one of two ways. Wrapper-typed properties
                    // get a new wrapper built from null, so the reference stays non-null, while
                    // bool?, enum and nested-object properties become a real null. The array
                    // properties have no branch here, so a null for parties, order_attributes or
                    // autotool_order_infos leaves them as they were.
                    case JsonToken.Null:
                        if (key== "sender_sub_id")
                        {
                            // This stores a wrapper rather than null. OutputAsJson tests only the
                            // reference, so it still writes sender_sub_id, while LoadToProtobuf
                            // also consults HasValue before setting the field.
                            sender_sub_id=new NullableString(null);
                        }
                        else
                        if (key== "sender_location_id")
                        {
                            sender_location_id=new NullableString(null);
                        }
                        else
                        if (key== "order_id")
                        {
                            order_id=new NullableString(null);
                        }
                        else
                        if (key== "appl_id")
                        {
                            appl_id=new NullableString(null);
                        }
                        else
                        if (key== "security_desc")
                        {
                            security_desc=new NullableString(null);
                        }
                        else
                        if (key== "text")
                        {
                            text=new NullableString(null);
                        }
                        else
                        if (key== "staged_order_id")
                        {
                            staged_order_id=new NullableString(null);
                        }
                        else
                        if (key== "text_tt")
                        {
                            text_tt=new NullableString(null);
                        }
                        else
                        if (key== "fix_cl_ord_id")
                        {
                            fix_cl_ord_id=new NullableString(null);
                        }
                        else
                        if (key== "fix_orig_cl_ord_id")
                        {
                            fix_orig_cl_ord_id=new NullableString(null);
                        }
                        else
                        if (key== "fixadapter_comp_id")
                        {
                            fixadapter_comp_id=new NullableString(null);
                        }
                        else
                        if (key== "text_a")
                        {
                            text_a=new NullableString(null);
                        }
                        else
                        if (key== "text_b")
                        {
                            text_b=new NullableString(null);
                        }
                        else
                        if (key== "text_c")
                        {
                            text_c=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_1")
                        {
                            echo_dc_1=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_2")
                        {
                            echo_dc_2=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_3")
                        {
                            echo_dc_3=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_4")
                        {
                            echo_dc_4=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_5")
                        {
                            echo_dc_5=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_6")
                        {
                            echo_dc_6=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_7")
                        {
                            echo_dc_7=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_8")
                        {
                            echo_dc_8=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_9")
                        {
                            echo_dc_9=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_10")
                        {
                            echo_dc_10=new NullableString(null);
                        }
                        else
                        if (key== "parent_order_id")
                        {
                            parent_order_id=new NullableString(null);
                        }
                        else
                        if (key== "vendor_defined_field_1")
                        {
                            vendor_defined_field_1=new NullableString(null);
                        }
                        else
                        if (key== "vendor_defined_field_2")
                        {
                            vendor_defined_field_2=new NullableString(null);
                        }
                        else
                        if (key== "vendor_defined_field_3")
                        {
                            vendor_defined_field_3=new NullableString(null);
                        }
                        else
                        if (key== "vendor_defined_field_4")
                        {
                            vendor_defined_field_4=new NullableString(null);
                        }
                        else
                        if (key== "vendor_defined_field_5")
                        {
                            vendor_defined_field_5=new NullableString(null);
                        }
                        else
                        if (key== "organization")
                        {
                            organization=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_11")
                        {
                            echo_dc_11=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_12")
                        {
                            echo_dc_12=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_13")
                        {
                            echo_dc_13=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_14")
                        {
                            echo_dc_14=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_15")
                        {
                            echo_dc_15=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_16")
                        {
                            echo_dc_16=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_17")
                        {
                            echo_dc_17=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_18")
                        {
                            echo_dc_18=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_19")
                        {
                            echo_dc_19=new NullableString(null);
                        }
                        else
                        if (key== "echo_dc_20")
                        {
                            echo_dc_20=new NullableString(null);
                        }
                        else
                        if (key== "account")
                        {
                            account=new NullableString(null);
                        }
                        else
                        if (key== "compliance_text")
                        {
                            compliance_text=new NullableString(null);
                        }           
                        else
                        if (key== "manual_order_indicator")
                        {
                            // bool? becomes a real null here, so OutputAsJson omits the key and
                            // LoadToProtobuf leaves the protobuf field unset.
                            manual_order_indicator=null;
                        }
                        else
                        if (key== "force")
                        {
                            force=null;
                        }
                        else
                        if (key== "release_working_qty_to_reserved")
                        {
                            release_working_qty_to_reserved=null;
                        }
                        else
                        if (key== "queued_order")
                        {
                            queued_order=null;
                        }
                        else
                        if (key== "mock")
                        {
                            mock=null;
                        }           
                        else
                        if (key== "cl_ord_id")
                        {
                            // The same wrapper-from-null pattern as the string properties, applied
                            // to the unsigned numeric properties.
                            cl_ord_id=new NullableUInt64(null);
                        }
                        else
                        if (key== "account_id")
                        {
                            account_id=new NullableUInt64(null);
                        }
                        else
                        if (key== "time_sent")
                        {
                            time_sent=new NullableUInt64(null);
                        }
                        else
                        if (key== "instrument_id")
                        {
                            instrument_id=new NullableUInt64(null);
                        }
                        else
                        if (key== "user_id")
                        {
                            user_id=new NullableUInt64(null);
                        }
                        else
                        if (key== "curr_user_id")
                        {
                            curr_user_id=new NullableUInt64(null);
                        }
                        else
                        if (key== "sim_party_id")
                        {
                            sim_party_id=new NullableUInt64(null);
                        }
                        else
                        if (key== "compliance_id")
                        {
                            compliance_id=new NullableUInt64(null);
                        }
                        else
                        if (key== "price_sequence")
                        {
                            price_sequence=new NullableUInt64(null);
                        }
                        else
                        if (key== "broker_id")
                        {
                            broker_id=new NullableUInt64(null);
                        }
                        else
                        if (key== "order_stimulus_received_algo")
                        {
                            order_stimulus_received_algo=new NullableUInt64(null);
                        }
                        else
                        if (key== "mdrc_recv_time")
                        {
                            mdrc_recv_time=new NullableUInt64(null);
                        }
                        else
                        if (key== "transact_time")
                        {
                            transact_time=new NullableUInt64(null);
                        }
                        else
                        if (key== "cust_defaults_profile_id")
                        {
                            cust_defaults_profile_id=new NullableUInt64(null);
                        }
                        else
                        if (key== "algo_id")
                        {
                            algo_id=new NullableUInt64(null);
                        }
                        else
                        if (key== "fast_cross_id")
                        {
                            fast_cross_id=new NullableUInt64(null);
                        }
                        else
                        if (key== "synthetic_parent_instrument_id")
                        {
                            synthetic_parent_instrument_id=new NullableUInt64(null);
                        }
                        else
                        if (key== "linked_instrument_id")
                        {
                            linked_instrument_id=new NullableUInt64(null);
                        }
                        else
                        if (key== "client_ip")
                        {
                            client_ip=new NullableUInt32(null);
                        }
                        else
                        if (key== "side")
                        {
                            // Enums become a real null, so they drop out of both the JSON output
                            // and the protobuf conversion.
                            side=null;
                        }
                        else
                        if (key== "source")
                        {
                            source=null;
                        }
                        else
                        if (key== "market_id")
                        {
                            market_id=null;
                        }
                        else
                        if (key== "crossing_order_prevention_action_type")
                        {
                            crossing_order_prevention_action_type=null;
                        }
                        else
                        if (key== "order_origination")
                        {
                            order_origination=null;
                        }
                        else
                        if (key== "algo_type")
                        {
                            algo_type=null;
                        }
                        else
                        if (key== "exec_inst")
                        {
                            exec_inst=null;
                        }
                        else
                        if (key== "synthetic_type")
                        {
                            synthetic_type=null;
                        }
                        else
                        if (key== "cust_order_handling_inst")
                        {
                            cust_order_handling_inst=null;
                        }
                        else
                        if (key== "order_restriction")
                        {
                            order_restriction=null;
                        }
                        else
                        if (key== "price")
                        {
                            price=new NullableDecimal(null);
                        }
                        else
                        if (key== "leaves_qty")
                        {
                            leaves_qty=new NullableDecimal(null);
                        }
                        else
                        if (key== "user_parameters")
                        {
                            // Nested objects are cleared to null, so no sub-object from an earlier
                            // load on this instance survives a JSON null.
                            user_parameters=null;
                        }
                        else
                        if (key== "ase_order_info")
                        {
                            ase_order_info=null;
                        }
                        else
                        if (key== "ase_order_cancel_info")
                        {
                            ase_order_cancel_info=null;
                        }
                        break;
                    // Nested objects and arrays are consumed inside their own branches, so the
                    // first EndObject seen at this level closes this object and ends the method.
                    case JsonToken.EndObject:
                        return;
                    // A nested object under a known key is built fresh and handed the reader while
                    // it is positioned on the object's StartObject, the same precondition this
                    // method has.
                    case JsonToken.StartObject:
                        if (key== "user_parameters")
                        {
                            user_parameters=new UserParameters();
                            // This loop relies on the child reading up to and including its own
                            // EndObject. Control then returns with the reader on that token, and
                            // the outer loop continues with the next property.
                            user_parameters.LoadFromJson(ref reader);
                        }
                        else
                        if (key== "ase_order_info")
                        {
                            ase_order_info=new braredex.messages.ase.AseOrderInfo();
                            ase_order_info.LoadFromJson(ref reader);
                        }
                        else
                        if (key== "ase_order_cancel_info")
                        {
                            ase_order_cancel_info=new braredex.messages.ase.AseOrderCancelInfo();
                            ase_order_cancel_info.LoadFromJson(ref reader);
                        }
                        else
                        {
                            // Objects under unknown keys are skipped whole, including anything
                            // nested in them, so their contents are never read as properties of
                            // this object.
                            reader.Skip();
                        }
                        break;
                    // Arrays of objects under the three known keys are collected. Any other array,
                    // including one of plain values, is skipped whole.
                    case JsonToken.StartArray:
                        if (key=="parties")
                        {
                            // Elements are gathered in a list first and the property is replaced
                            // only once the array ends, so a repeated parties key keeps only the
                            // last array.
                            List<Parties> loc_parties=new List<Parties>();
                            // The loop starts on StartArray, reads one token per pass and stops at
                            // EndArray. If the input ends first, Read returns false and the
                            // partial list is still stored.
                            while(reader.TokenType != JsonToken.EndArray)
                            {
                                if(!reader.Read()) break;
                                // Only object elements are loaded. Numbers, strings or nulls
                                // inside the array are passed over, so an array holding a null and
                                // one object yields a one-element array.
                                if (reader.TokenType == JsonToken.StartObject)
                                {
                                    var Parties_x=new Parties();
                                    Parties_x.LoadFromJson(ref reader);
                                    loc_parties.Add(Parties_x);
                                }
                            }
                            // An empty JSON array produces an empty array here, not null.
                            parties=loc_parties.ToArray();
                        }
                        else
                        if (key=="order_attributes")
                        {
                            // The same collection pattern as parties, applied to OrderAttributes
                            // elements.
                            List<OrderAttributes> loc_order_attributes=new List<OrderAttributes>();
                            while(reader.TokenType != JsonToken.EndArray)
                            {
                                if(!reader.Read()) break;
                                if (reader.TokenType == JsonToken.StartObject)
                                {
                                    var OrderAttributes_x=new OrderAttributes();
                                    OrderAttributes_x.LoadFromJson(ref reader);
                                    loc_order_attributes.Add(OrderAttributes_x);
                                }
                            }
                            order_attributes=loc_order_attributes.ToArray();
                        }
                        else
                        if (key=="autotool_order_infos")
                        {
                            // The same pattern again, applied to AutotoolOrder elements from the
                            // autotools namespace.
                            List<braredex.messages.autotools.AutotoolOrder> loc_autotool_order_infos=new List<braredex.messages.autotools.AutotoolOrder>();
                            while(reader.TokenType != JsonToken.EndArray)
                            {
                                if(!reader.Read()) break;
                                if (reader.TokenType == JsonToken.StartObject)
                                {
                                    var AutotoolOrder_x=new braredex.messages.autotools.AutotoolOrder();
                                    AutotoolOrder_x.LoadFromJson(ref reader);
                                    loc_autotool_order_infos.Add(AutotoolOrder_x);
                                }
                            }
                            autotool_order_infos=loc_autotool_order_infos.ToArray();
                        }
                        else
                        {
                            reader.Skip();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the properties as one JSON object, in property declaration order no matter what
        /// order they were loaded in. A property is written only when its reference is non-null,
        /// and an array also needs at least one element. Nested objects come from their own
        /// OutputAsJson and are inserted as raw JSON. Numbers stay numbers and enums become their
        /// unsigned value, so the text reads back through LoadFromJson, apart from empty arrays,
        /// which are omitted.
        /// </summary>
        public override string OutputAsJson()
        {
            // The JsonTextWriter writes into this StringWriter, and the text is read from it only
            // after the using block has closed and flushed the JSON writer.
            StringWriter stringWriter = new System.IO.StringWriter();
            using (JsonTextWriter output=new JsonTextWriter(stringWriter))
            {
                // start object
                output.WriteStartObject();

        // Only the reference is tested. A wrapper built from a JSON null still passes and is
        // written, while a property that was never set stays null and is omitted.
        if (sender_sub_id != null)
        {
            output.WritePropertyName("sender_sub_id");
            output.WriteValue((string)sender_sub_id);
        }
        if (sender_location_id != null)
        {
            output.WritePropertyName("sender_location_id");
            output.WriteValue((string)sender_location_id);
        }
        if (order_id != null)
        {
            output.WritePropertyName("order_id");
            output.WriteValue((string)order_id);
        }
        if (appl_id != null)
        {
            output.WritePropertyName("appl_id");
            output.WriteValue((string)appl_id);
        }
        if (cl_ord_id != null)
        {
            output.WritePropertyName("cl_ord_id");
            // The wrapper is converted to ulong? so the value is written as a JSON number, which
            // LoadFromJson reads back through the Integer branch.
            output.WriteValue((ulong?)cl_ord_id);
        }
        if (account_id != null)
        {
            output.WritePropertyName("account_id");
            output.WriteValue((ulong?)account_id);
        }
        if (manual_order_indicator != null)
        {
            output.WritePropertyName("manual_order_indicator");
            // bool? is written directly, so false appears in the output and only null is omitted.
            output.WriteValue(manual_order_indicator);
        }
        if (time_sent != null)
        {
            output.WritePropertyName("time_sent");
            output.WriteValue((ulong?)time_sent);
        }
        if (user_parameters != null)
        {
            output.WritePropertyName("user_parameters");
            // WriteRawValue inserts the child's JSON text as this property's value without
            // escaping it again, so the child's OutputAsJson has to return a complete JSON value.
            output.WriteRawValue(user_parameters.OutputAsJson());
        }
        if (ase_order_info != null)
        {
            output.WritePropertyName("ase_order_info");
            output.WriteRawValue(ase_order_info.OutputAsJson());
        }
        if (force != null)
        {
            output.WritePropertyName("force");
            output.WriteValue(force);
        }
        if (side != null)
        {
            output.WritePropertyName("side");
            // The enum is written as its numeric value; for example, (OrderSide)2 becomes 2, which
            // matches the numeric parse in LoadFromJson.
            output.WriteValue((ulong)side);
        }
        if (instrument_id != null)
        {
            output.WritePropertyName("instrument_id");
            output.WriteValue((ulong?)instrument_id);
        }
        if (user_id != null)
        {
            output.WritePropertyName("user_id");
            output.WriteValue((ulong?)user_id);
        }
        if (curr_user_id != null)
        {
            output.WritePropertyName("curr_user_id");
            output.WriteValue((ulong?)curr_user_id);
        }
        if (source != null)
        {
            output.WritePropertyName("source");
            output.WriteValue((ulong)source);
        }
        if (security_desc != null)
        {
            output.WritePropertyName("security_desc");
            output.WriteValue((string)security_desc);
        }
        if (sim_party_id != null)
        {
            output.WritePropertyName("sim_party_id");
            output.WriteValue((ulong?)sim_party_id);
        }
        if (market_id != null)
        {
            output.WritePropertyName("market_id");
            output.WriteValue((ulong)market_id);
        }
        if (text != null)
        {
            output.WritePropertyName("text");
            output.WriteValue((string)text);
        }
        if (compliance_id != null)
        {
            output.WritePropertyName("compliance_id");
            output.WriteValue((ulong?)compliance_id);
        }
        if (crossing_order_prevention_action_type != null)
        {
            output.WritePropertyName("crossing_order_prevention_action_type");
            output.WriteValue((ulong)crossing_order_prevention_action_type);
        }
        if (price != null)
        {
            output.WritePropertyName("price");
            // Written as a decimal number, so the value loaded from JSON is repeated without
            // passing through double.
            output.WriteValue((decimal?)price);
        }
        if (leaves_qty != null)
        {
            output.WritePropertyName("leaves_qty");
            output.WriteValue((decimal?)leaves_qty);
        }
        if (price_sequence != null)
        {
            output.WritePropertyName("price_sequence");
            output.WriteValue((ulong?)price_sequence);
        }
        if (release_working_qty_to_reserved != null)
        {
            output.WritePropertyName("release_working_qty_to_reserved");
            output.WriteValue(release_working_qty_to_reserved);
        }
        if (broker_id != null)
        {
            output.WritePropertyName("broker_id");
            output.WriteValue((ulong?)broker_id);
        }
        if (order_stimulus_received_algo != null)
        {
            output.WritePropertyName("order_stimulus_received_algo");
            output.WriteValue((ulong?)order_stimulus_received_algo);
        }
        if (staged_order_id != null)
        {
            output.WritePropertyName("staged_order_id");
            output.WriteValue((string)staged_order_id);
        }
        // The array is written only when it has elements. An empty array is left out, so reading
        // the output back gives null rather than an empty array.
        if (parties != null && parties.Length > 0)
            {
                output.WritePropertyName("parties");
                output.WriteStartArray();

                foreach(var element in parties)
                {
                    // Each element adds its own JSON object as a raw value inside the array.
                    output.WriteRawValue(element.OutputAsJson());
                }

                output.WriteEndArray();
            }
        if (mdrc_recv_time != null)
        {
            output.WritePropertyName("mdrc_recv_time");
            output.WriteValue((ulong?)mdrc_recv_time);
        }
        if (queued_order != null)
        {
            output.WritePropertyName("queued_order");
            output.WriteValue(queued_order);
        }
        if (text_tt != null)
        {
            output.WritePropertyName("text_tt");
            output.WriteValue((string)text_tt);
        }
        if (mock != null)
        {
            output.WritePropertyName("mock");
            output.WriteValue(mock);
        }
        if (fix_cl_ord_id != null)
        {
            output.WritePropertyName("fix_cl_ord_id");
            output.WriteValue((string)fix_cl_ord_id);
        }
        if (fix_orig_cl_ord_id != null)
        {
            output.WritePropertyName("fix_orig_cl_ord_id");
            output.WriteValue((string)fix_orig_cl_ord_id);
        }
        if (transact_time != null)
        {
            output.WritePropertyName("transact_time");
            output.WriteValue((ulong?)transact_time);
        }
        if (cust_defaults_profile_id != null)
        {
            output.WritePropertyName("cust_defaults_profile_id");
            output.WriteValue((ulong?)cust_defaults_profile_id);
        }
        if (order_origination != null)
        {
            output.WritePropertyName("order_origination");
            output.WriteValue((ulong)order_origination);
        }
        // order_attributes, and later autotool_order_infos, follow the same non-empty rule as
        // parties.
        if (order_attributes != null && order_attributes.Length > 0)
            {
                output.WritePropertyName("order_attributes");
                output.WriteStartArray();

                foreach(var element in order_attributes)
                {
                    output.WriteRawValue(element.OutputAsJson());
                }

                output.WriteEndArray();
            }
        if (algo_type != null)
        {
            output.WritePropertyName("algo_type");
            output.WriteValue((ulong)algo_type);
        }
        // Nested the same way as user_parameters, and left out entirely when null.
        if (ase_order_cancel_info != null)
        {
            output.WritePropertyName("ase_order_cancel_info");
            output.WriteRawValue(ase_order_cancel_info.OutputAsJson());
        }
        if (fixadapter_comp_id != null)
        {
            output.WritePropertyName("fixadapter_comp_id");
            output.WriteValue((string)fixadapter_comp_id);
        }
        if (text_a != null)
        {
            output.WritePropertyName("text_a");
            output.WriteValue((string)text_a);
        }
        if (text_b != null)
        {
            output.WritePropertyName("text_b");
            output.WriteValue((string)text_b);
        }
        if (text_c != null)
        {
            output.WritePropertyName("text_c");
            output.WriteValue((string)text_c);
        }
        if (echo_dc_1 != null)
        {
            output.WritePropertyName("echo_dc_1");
            output.WriteValue((string)echo_dc_1);
        }
        if (echo_dc_2 != null)
        {
            output.WritePropertyName("echo_dc_2");
            output.WriteValue((string)echo_dc_2);
        }
        if (echo_dc_3 != null)
        {
            output.WritePropertyName("echo_dc_3");
            output.WriteValue((string)echo_dc_3);
        }
        if (echo_dc_4 != null)
        {
            output.WritePropertyName("echo_dc_4");
            output.WriteValue((string)echo_dc_4);
        }
        if (echo_dc_5 != null)
        {
            output.WritePropertyName("echo_dc_5");
            output.WriteValue((string)echo_dc_5);
        }
        if (echo_dc_6 != null)
        {
            output.WritePropertyName("echo_dc_6");
            output.WriteValue((string)echo_dc_6);
        }
        if (echo_dc_7 != null)
        {
            output.WritePropertyName("echo_dc_7");
            output.WriteValue((string)echo_dc_7);
        }
        if (echo_dc_8 != null)
        {
            output.WritePropertyName("echo_dc_8");
            output.WriteValue((string)echo_dc_8);
        }
        if (echo_dc_9 != null)
        {
            output.WritePropertyName("echo_dc_9");
            output.WriteValue((string)echo_dc_9);
        }
        if (echo_dc_10 != null)
        {
            output.WritePropertyName("echo_dc_10");
            output.WriteValue((string)echo_dc_10);
        }
        if (algo_id != null)
        {
            output.WritePropertyName("algo_id");
            output.WriteValue((ulong?)algo_id);
        }
        if (exec_inst != null)
        {
            output.WritePropertyName("exec_inst");
            output.WriteValue((ulong)exec_inst);
        }
        if (fast_cross_id != null)
        {
            output.WritePropertyName("fast_cross_id");
            output.WriteValue((ulong?)fast_cross_id);
        }
        if (parent_order_id != null)
        {
            output.WritePropertyName("parent_order_id");
            output.WriteValue((string)parent_order_id);
        }
        if (client_ip != null)
        {
            output.WritePropertyName("client_ip");
            // client_ip is written as a 32-bit unsigned number.
            output.WriteValue((uint?)client_ip);
        }
        if (synthetic_parent_instrument_id != null)
        {
            output.WritePropertyName("synthetic_parent_instrument_id");
            output.WriteValue((ulong?)synthetic_parent_instrument_id);
        }
        if (autotool_order_infos != null && autotool_order_infos.Length > 0)
            {
                output.WritePropertyName("autotool_order_infos");
                output.WriteStartArray();

                foreach(var element in autotool_order_infos)
                {
                    output.WriteRawValue(element.OutputAsJson());
                }

                output.WriteEndArray();
            }
        if (synthetic_type != null)
        {
            output.WritePropertyName("synthetic_type");
            output.WriteValue((ulong)synthetic_type);
        }
        if (cust_order_handling_inst != null)
        {
            output.WritePropertyName("cust_order_handling_inst");
            output.WriteValue((ulong)cust_order_handling_inst);
        }
        if (vendor_defined_field_1 != null)
        {
            output.WritePropertyName("vendor_defined_field_1");
            output.WriteValue((string)vendor_defined_field_1);
        }
        if (vendor_defined_field_2 != null)
        {
            output.WritePropertyName("vendor_defined_field_2");
            output.WriteValue((string)vendor_defined_field_2);
        }
        if (vendor_defined_field_3 != null)
        {
            output.WritePropertyName("vendor_defined_field_3");
            output.WriteValue((string)vendor_defined_field_3);
        }
        if (vendor_defined_field_4 != null)
        {
            output.WritePropertyName("vendor_defined_field_4");
            output.WriteValue((string)vendor_defined_field_4);
        }
        if (vendor_defined_field_5 != null)
        {
            output.WritePropertyName("vendor_defined_field_5");
            output.WriteValue((string)vendor_defined_field_5);
        }
        if (organization != null)
        {
            output.WritePropertyName("organization");
            output.WriteValue((string)organization);
        }
        if (linked_instrument_id != null)
        {
            output.WritePropertyName("linked_instrument_id");
            output.WriteValue((ulong?)linked_instrument_id);
        }
        if (echo_dc_11 != null)
        {
            output.WritePropertyName("echo_dc_11");
            output.WriteValue((string)echo_dc_11);
        }
        if (echo_dc_12 != null)
        {
            output.WritePropertyName("echo_dc_12");
            output.WriteValue((string)echo_dc_12);
        }
        if (echo_dc_13 != null)
        {
            output.WritePropertyName("echo_dc_13");
            output.WriteValue((string)echo_dc_13);
        }
        if (echo_dc_14 != null)
        {
            output.WritePropertyName("echo_dc_14");
            output.WriteValue((string)echo_dc_14);
        }
        if (echo_dc_15 != null)
        {
            output.WritePropertyName("echo_dc_15");
            output.WriteValue((string)echo_dc_15);
        }
        if (echo_dc_16 != null)
        {
            output.WritePropertyName("echo_dc_16");
            output.WriteValue((string)echo_dc_16);
        }
        if (echo_dc_17 != null)
        {
            output.WritePropertyName("echo_dc_17");
            output.WriteValue((string)echo_dc_17);
        }
        if (echo_dc_18 != null)
        {
            output.WritePropertyName("echo_dc_18");
            output.WriteValue((string)echo_dc_18);
        }
        if (echo_dc_19 != null)
        {
            output.WritePropertyName("echo_dc_19");
            output.WriteValue((string)echo_dc_19);
        }
        if (echo_dc_20 != null)
        {
            output.WritePropertyName("echo_dc_20");
            output.WriteValue((string)echo_dc_20);
        }
        if (account != null)
        {
            output.WritePropertyName("account");
            output.WriteValue((string)account);
        }
        if (order_restriction != null)
        {
            output.WritePropertyName("order_restriction");
            output.WriteValue((ulong)order_restriction);
        }
        if (compliance_text != null)
        {
            output.WritePropertyName("compliance_text");
            output.WriteValue((string)compliance_text);
        }


                // end
                output.WriteEndObject();
            }

            // StringWriter still returns its content after the JSON writer has closed it, so this
            // yields the finished object text.
            return stringWriter.ToString();
        }

        /// <summary>
        /// Copies every present property into the caller's galrotor builder and returns the built
        /// message. Each property is tested for a non-null reference, and wrapper types for
        /// HasValue as well, so an absent value leaves the builder's field untouched. Four string
        /// identifiers become Uuid messages, enums are cast by number to their galrotor
        /// counterparts, and decimals become doubles. Scalar setters overwrite what the builder
        /// held, whereas repeated fields are appended with Add calls, so a reused builder keeps its
        /// earlier entries.
        /// </summary>
        public galrotor.order.OrderCancelRequest LoadToProtobuf(galrotor.order.OrderCancelRequest.Builder builder)
        {
        // Both checks are needed: the reference is null when the key never appeared, and a wrapper
        // built from a JSON null is also possible. Only a wrapper reporting a value reaches the
        // builder.
        if (sender_sub_id != null && sender_sub_id.HasValue)
        {
            builder.SetSenderSubId(sender_sub_id.Value);
        }
        if (sender_location_id != null && sender_location_id.HasValue)
        {
            builder.SetSenderLocationId(sender_location_id.Value);
        }
        
		if (order_id != null && order_id.HasValue)
		{
			// order_id is sent as a Uuid message rather than as text. ApiUtils.GetGuidHiLo fills
			// two unsigned 64-bit values from the string, and these become the Uuid's hi and lo
			// fields.
			galrotor.order.Uuid.Builder uuidB = galrotor.order.Uuid.CreateBuilder();
			// Both values start at 0 because ref arguments must be definitely assigned before the
			// call.
			UInt64 hi=0;UInt64 lo=0;
			ApiUtils.GetGuidHiLo((string)order_id, ref hi, ref lo);

			uuidB.SetHi(hi);
			uuidB.SetLo(lo);
			// The Uuid is built first, so a finished sub-message rather than a builder is stored
			// in the request.
			builder.SetOrderId(uuidB.Build());
		}
        
		if (appl_id != null && appl_id.HasValue)
		{
			// appl_id takes the same text-to-Uuid path as order_id and is stored with SetApplId.
			galrotor.order.Uuid.Builder uuidB = galrotor.order.Uuid.CreateBuilder();
			UInt64 hi=0;UInt64 lo=0;
			ApiUtils.GetGuidHiLo((string)appl_id, ref hi, ref lo);

			uuidB.SetHi(hi);
			uuidB.SetLo(lo);
			builder.SetApplId(uuidB.Build());
		}
        if (cl_ord_id != null && cl_ord_id.HasValue)
        {
            // Value is taken twice, once from the wrapper and once from what that returns, to give
            // the ulong passed to SetClOrdId.
            builder.SetClOrdId(cl_ord_id.Value.Value);
        }
        if (account_id != null && account_id.HasValue)
        {
            builder.SetAccountId(account_id.Value.Value);
        }
        if (manual_order_indicator != null)
        {
            // Only null is skipped, so false is set explicitly rather than left unset.
            builder.SetManualOrderIndicator(manual_order_indicator.Value);
        }
        if (time_sent != null && time_sent.HasValue)
        {
            builder.SetTimeSent(time_sent.Value.Value);
        }
        if (user_parameters != null)
        {
            // builder.UserParameters supplies a message of the right type, and its
            // CreateBuilderForType gives an empty builder. The nested LoadToProtobuf fills and
            // builds that builder, and the result replaces any user_parameters the builder held.
            builder.SetUserParameters(user_parameters.LoadToProtobuf(builder.UserParameters.CreateBuilderForType()));
        }
        if (ase_order_info != null)
        {
            builder.SetAseOrderInfo(ase_order_info.LoadToProtobuf(builder.AseOrderInfo.CreateBuilderForType()));
        }
        if (force != null)
        {
            builder.SetForce(force.Value);
        }
        if (side != null)
        {
            // The OrderSide value is cast by number to galrotor.order.enums.Side, so the two enums
            // must give the same numbers to the same sides. A number with no member there is still
            // passed to SetSide.
            if (side != null && side.HasValue)
            {
                builder.SetSide((galrotor.order.enums.Side)side.Value);
            }
        }
        if (instrument_id != null && instrument_id.HasValue)
        {
            builder.SetInstrumentId(instrument_id.Value.Value);
        }
        if (user_id != null && user_id.HasValue)
        {
            builder.SetUserId(user_id.Value.Value);
        }
        if (curr_user_id != null && curr_user_id.HasValue)
        {
            builder.SetCurrUserId(curr_user_id.Value.Value);
        }
        if (source != null)
        {
            if (source != null && source.HasValue)
            {
                builder.SetSource((galrotor.order.enums.Source)source.Value);
            }
        }
        if (security_desc != null && security_desc.HasValue)
        {
            builder.SetSecurityDesc(security_desc.Value);
        }
        if (sim_party_id != null && sim_party_id.HasValue)
        {
            builder.SetSimPartyId(sim_party_id.Value.Value);
        }
        if (market_id != null)
        {
            if (market_id != null && market_id.HasValue)
            {
                // MarketId is cast by number to galrotor.order.enums.TTMarketID, so the numbering
                // of the two enums has to line up.
                builder.SetMarketId((galrotor.order.enums.TTMarketID)market_id.Value);
            }
        }
        if (text != null && text.HasValue)
        {
            builder.SetText(text.Value);
        }
        if (compliance_id != null && compliance_id.HasValue)
        {
            builder.SetComplianceId(compliance_id.Value.Value);
        }
        if (crossing_order_prevention_action_type != null)
        {
            if (crossing_order_prevention_action_type != null && crossing_order_prevention_action_type.HasValue)
            {
                builder.SetCrossingOrderPreventionActionType((galrotor.order.enums.CrossingOrderPreventionActionType)crossing_order_prevention_action_type.Value);
            }
        }
        if (price != null && price.HasValue)
        {
            // The protobuf price is a double, so the decimal is converted: 101.25 survives
            // exactly, while a value such as 0.1 becomes the nearest double.
            builder.SetPrice((double)price.Value);
        }
        if (leaves_qty != null && leaves_qty.HasValue)
        {
            builder.SetLeavesQty((double)leaves_qty.Value);
        }
        if (price_sequence != null && price_sequence.HasValue)
        {
            builder.SetPriceSequence(price_sequence.Value.Value);
        }
        if (release_working_qty_to_reserved != null)
        {
            builder.SetReleaseWorkingQtyToReserved(release_working_qty_to_reserved.Value);
        }
        if (broker_id != null && broker_id.HasValue)
        {
            builder.SetBrokerId(broker_id.Value.Value);
        }
        if (order_stimulus_received_algo != null && order_stimulus_received_algo.HasValue)
        {
            builder.SetOrderStimulusReceivedAlgo(order_stimulus_received_algo.Value.Value);
        }
		// staged_order_id is converted to a Uuid the same way as order_id and set with
		// SetStagedOrderId.
		if (staged_order_id != null && staged_order_id.HasValue)
		{
			galrotor.order.Uuid.Builder uuidB = galrotor.order.Uuid.CreateBuilder();
			UInt64 hi=0;UInt64 lo=0;
			ApiUtils.GetGuidHiLo((string)staged_order_id, ref hi, ref lo);

			uuidB.SetHi(hi);
			uuidB.SetLo(lo);
			builder.SetStagedOrderId(uuidB.Build());
		}
        if (parties != null && parties.Length > 0)
        {
            // Each Parties element fills a fresh galrotor builder through its own LoadToProtobuf,
            // and the built message is appended, keeping array order.
            foreach(var element in parties)
            {
                var parties_x=galrotor.order.Parties.CreateBuilder();
                // The element's method is called only for its effect on parties_x; the return
                // value is ignored, and the builder is built on the next line.
                element.LoadToProtobuf(parties_x);
                builder.AddParties(parties_x.Build());
            }
        }
        if (mdrc_recv_time != null && mdrc_recv_time.HasValue)
        {
            builder.SetMdrcRecvTime(mdrc_recv_time.Value.Value);
        }
        if (queued_order != null)
        {
            builder.SetQueuedOrder(queued_order.Value);
        }
        if (text_tt != null && text_tt.HasValue)
        {
            builder.SetTextTt(text_tt.Value);
        }
        if (mock != null)
        {
            builder.SetMock(mock.Value);
        }
        if (fix_cl_ord_id != null && fix_cl_ord_id.HasValue)
        {
            builder.SetFixClOrdId(fix_cl_ord_id.Value);
        }
        if (fix_orig_cl_ord_id != null && fix_orig_cl_ord_id.HasValue)
        {
            builder.SetFixOrigClOrdId(fix_orig_cl_ord_id.Value);
        }
        if (transact_time != null && transact_time.HasValue)
        {
            builder.SetTransactTime(transact_time.Value.Value);
        }
        if (cust_defaults_profile_id != null && cust_defaults_profile_id.HasValue)
        {
            builder.SetCustDefaultsProfileId(cust_defaults_profile_id.Value.Value);
        }
        if (order_origination != null)
        {
            if (order_origination != null && order_origination.HasValue)
            {
                builder.SetOrderOrigination((galrotor.order.enums.OrderOrigination)order_origination.Value);
            }
        }
        // OrderAttributes follow the same per-element builder pattern as parties.
        if (order_attributes != null && order_attributes.Length > 0)
        {
            foreach(var element in order_attributes)
            {
                var order_attributes_x=galrotor.order.OrderAttributes.CreateBuilder();
                element.LoadToProtobuf(order_attributes_x);
                builder.AddOrderAttributes(order_attributes_x.Build());
            }
        }
        if (algo_type != null)
        {
            if (algo_type != null && algo_type.HasValue)
            {
                builder.SetAlgoType((galrotor.order.enums.AlgoType)algo_type.Value);
            }
        }
        if (ase_order_cancel_info != null)
        {
            // Nested the same way as user_parameters, through a fresh builder obtained from
            // builder.AseOrderCancelInfo.
            builder.SetAseOrderCancelInfo(ase_order_cancel_info.LoadToProtobuf(builder.AseOrderCancelInfo.CreateBuilderForType()));
        }
        if (fixadapter_comp_id != null && fixadapter_comp_id.HasValue)
        {
            builder.SetFixadapterCompId(fixadapter_comp_id.Value);
        }
        if (text_a != null && text_a.HasValue)
        {
            builder.SetTextA(text_a.Value);
        }
        if (text_b != null && text_b.HasValue)
        {
            builder.SetTextB(text_b.Value);
        }
        if (text_c != null && text_c.HasValue)
        {
            builder.SetTextC(text_c.Value);
        }
        if (echo_dc_1 != null && echo_dc_1.HasValue)
        {
            builder.SetEchoDc1(echo_dc_1.Value);
        }
        if (echo_dc_2 != null && echo_dc_2.HasValue)
        {
            builder.SetEchoDc2(echo_dc_2.Value);
        }
        if (echo_dc_3 != null && echo_dc_3.HasValue)
        {
            builder.SetEchoDc3(echo_dc_3.Value);
        }
        if (echo_dc_4 != null && echo_dc_4.HasValue)
        {
            builder.SetEchoDc4(echo_dc_4.Value);
        }
        if (echo_dc_5 != null && echo_dc_5.HasValue)
        {
            builder.SetEchoDc5(echo_dc_5.Value);
        }
        if (echo_dc_6 != null && echo_dc_6.HasValue)
        {
            builder.SetEchoDc6(echo_dc_6.Value);
        }
        if (echo_dc_7 != null && echo_dc_7.HasValue)
        {
            builder.SetEchoDc7(echo_dc_7.Value);
        }
        if (echo_dc_8 != null && echo_dc_8.HasValue)
        {
            builder.SetEchoDc8(echo_dc_8.Value);
        }
        if (echo_dc_9 != null && echo_dc_9.HasValue)
        {
            builder.SetEchoDc9(echo_dc_9.Value);
        }
        if (echo_dc_10 != null && echo_dc_10.HasValue)
        {
            builder.SetEchoDc10(echo_dc_10.Value);
        }
        if (algo_id != null && algo_id.HasValue)
        {
            builder.SetAlgoId(algo_id.Value.Value);
        }
        if (exec_inst != null)
        {
            if (exec_inst != null && exec_inst.HasValue)
            {
                builder.SetExecInst((galrotor.order.enums.ExecInst)exec_inst.Value);
            }
        }
        if (fast_cross_id != null && fast_cross_id.HasValue)
        {
            builder.SetFastCrossId(fast_cross_id.Value.Value);
        }
		// parent_order_id is the fourth string sent as a Uuid, after order_id, appl_id and
		// staged_order_id.
		if (parent_order_id != null && parent_order_id.HasValue)
		{
			galrotor.order.Uuid.Builder uuidB = galrotor.order.Uuid.CreateBuilder();
			UInt64 hi=0;UInt64 lo=0;
			ApiUtils.GetGuidHiLo((string)parent_order_id, ref hi, ref lo);

			uuidB.SetHi(hi);
			uuidB.SetLo(lo);
			builder.SetParentOrderId(uuidB.Build());
		}
        if (client_ip != null && client_ip.HasValue)
        {
            // client_ip is passed as the 32-bit value held by its NullableUInt32.
            builder.SetClientIp(client_ip.Value.Value);
        }
        if (synthetic_parent_instrument_id != null && synthetic_parent_instrument_id.HasValue)
        {
            builder.SetSyntheticParentInstrumentId(synthetic_parent_instrument_id.Value.Value);
        }
        if (autotool_order_infos != null && autotool_order_infos.Length > 0)
        {
            foreach(var element in autotool_order_infos)
            {
                // The builders come from the galrotor.autotools namespace, matching the autotools
                // type of the elements.
                var autotool_order_infos_x=galrotor.autotools.AutotoolOrder.CreateBuilder();
                element.LoadToProtobuf(autotool_order_infos_x);
                builder.AddAutotoolOrderInfos(autotool_order_infos_x.Build());
            }
        }
        if (synthetic_type != null)
        {
            if (synthetic_type != null && synthetic_type.HasValue)
            {
                builder.SetSyntheticType((galrotor.order.enums.SyntheticOrderType)synthetic_type.Value);
            }
        }
        if (cust_order_handling_inst != null)
        {
            if (cust_order_handling_inst != null && cust_order_handling_inst.HasValue)
            {
                builder.SetCustOrderHandlingInst((galrotor.order.enums.CustOrderHandlingInst)cust_order_handling_inst.Value);
            }
        }
        if (vendor_defined_field_1 != null && vendor_defined_field_1.HasValue)
        {
            builder.SetVendorDefinedField1(vendor_defined_field_1.Value);
        }
        if (vendor_defined_field_2 != null && vendor_defined_field_2.HasValue)
        {
            builder.SetVendorDefinedField2(vendor_defined_field_2.Value);
        }
        if (vendor_defined_field_3 != null && vendor_defined_field_3.HasValue)
        {
            builder.SetVendorDefinedField3(vendor_defined_field_3.Value);
        }
        if (vendor_defined_field_4 != null && vendor_defined_field_4.HasValue)
        {
            builder.SetVendorDefinedField4(vendor_defined_field_4.Value);
        }
        if (vendor_defined_field_5 != null && vendor_defined_field_5.HasValue)
        {
            builder.SetVendorDefinedField5(vendor_defined_field_5.Value);
        }
        if (organization != null && organization.HasValue)
        {
            builder.SetOrganization(organization.Value);
        }
        if (linked_instrument_id != null && linked_instrument_id.HasValue)
        {
            builder.SetLinkedInstrumentId(linked_instrument_id.Value.Value);
        }
        if (echo_dc_11 != null && echo_dc_11.HasValue)
        {
            builder.SetEchoDc11(echo_dc_11.Value);
        }
        if (echo_dc_12 != null && echo_dc_12.HasValue)
        {
            builder.SetEchoDc12(echo_dc_12.Value);
        }
        if (echo_dc_13 != null && echo_dc_13.HasValue)
        {
            builder.SetEchoDc13(echo_dc_13.Value);
        }
        if (echo_dc_14 != null && echo_dc_14.HasValue)
        {
            builder.SetEchoDc14(echo_dc_14.Value);
        }
        if (echo_dc_15 != null && echo_dc_15.HasValue)
        {
            builder.SetEchoDc15(echo_dc_15.Value);
        }
        if (echo_dc_16 != null && echo_dc_16.HasValue)
        {
            builder.SetEchoDc16(echo_dc_16.Value);
        }
        if (echo_dc_17 != null && echo_dc_17.HasValue)
        {
            builder.SetEchoDc17(echo_dc_17.Value);
        }
        if (echo_dc_18 != null && echo_dc_18.HasValue)
        {
            builder.SetEchoDc18(echo_dc_18.Value);
        }
        if (echo_dc_19 != null && echo_dc_19.HasValue)
        {
            builder.SetEchoDc19(echo_dc_19.Value);
        }
        if (echo_dc_20 != null && echo_dc_20.HasValue)
        {
            builder.SetEchoDc20(echo_dc_20.Value);
        }
        if (account != null && account.HasValue)
        {
            builder.SetAccount(account.Value);
        }
        if (order_restriction != null)
        {
            if (order_restriction != null && order_restriction.HasValue)
            {
                // The target enum is named OrderRestriction, not OrderRestrictionType, and the
                // cast relies on matching numbers only.
                builder.SetOrderRestriction((galrotor.order.enums.OrderRestriction)order_restriction.Value);
            }
        }
        if (compliance_text != null && compliance_text.HasValue)
        {
            builder.SetComplianceText(compliance_text.Value);
        }


            // Build produces the finished message. If the galrotor message type declares required
            // fields that are still unset, the protocol buffers library throws here instead of
            // returning.
            return builder.Build();
        }
    } // end class OrderCancelRequest
} // end namespace braredex.messages.order
