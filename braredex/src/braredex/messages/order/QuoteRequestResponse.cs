/*
 * Holds a quote request response as a set of nullable properties and converts it to and from JSON.
 * LoadFromJson walks a JsonTextReader token by token. It remembers the last property name and
 * assigns the matching property according to the token type, handing nested user_parameters and
 * parties objects to their own LoadFromJson. OutputAsJson writes each set property, in a fixed
 * order, into one JSON object and embeds nested objects' own JSON as raw text. AsJson and ToString
 * wrap that object in an outer one keyed by the message name.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Newtonsoft.Json;

namespace braredex.messages.order
{
    internal class QuoteRequestResponse : TTMessageType.ITTMessage
    {
        /// <summary>
        /// Assigned from plain strings in LoadFromJson and cast back to string in OutputAsJson, so
        /// the wrapper converts both ways; the same holds for the UInt64 and Decimal wrappers
        /// below.
        /// </summary>
        public NullableString sender_sub_id { get; set; }
        public NullableString request_id { get; set; }
        public NullableString appl_id { get; set; }
        public NullableUInt64 cl_ord_id { get; set; }
        public NullableString account { get; set; }
        public NullableString text { get; set; }
        /// <summary>
        /// Enum properties like this one are read from JSON integers cast to the enum and written
        /// back as their numeric value, so the JSON never carries enum names.
        /// </summary>
        public QuoteRequestStatus? status { get; set; }
        public NullableUInt64 time_sent { get; set; }
        public NullableUInt64 transact_time { get; set; }
        public NullableString exec_id { get; set; }
        public NullableString secondary_request_id { get; set; }
        public NullableUInt64 instrument_id { get; set; }
        public OrderSide? side { get; set; }
        public NullableDecimal order_qty { get; set; }
        public NullableString security_desc { get; set; }
        public NullableUInt64 user_id { get; set; }
        public NullableUInt64 account_id { get; set; }
        public NullableUInt64 connection_id { get; set; }
        public NullableString exch_assoc { get; set; }
        /// <summary>
        /// Nested object with its own JSON loader and writer; it is set only when the input
        /// contains a "user_parameters" object.
        /// </summary>
        public UserParameters user_parameters { get; set; }
        public NullableUInt64 received_from_exchange { get; set; }
        public OrderSource? source { get; set; }
        public RejectSource? reject_source { get; set; }
        public NullableUInt64 received_oc { get; set; }
        public NullableUInt64 time_sent_exchange { get; set; }
        public MarketId? market_id { get; set; }
        /// <summary>
        /// An empty array is omitted on output, so an empty parties list written and read back
        /// comes back as null rather than as an empty array.
        /// </summary>
        public Parties[] parties { get; set; }
        public NullableUInt64 sequence { get; set; }
        public bool? manual_order_indicator { get; set; }
        public NullableUInt64 broker_id { get; set; }
        public QuoteRequestRejectReason? reject_reason { get; set; }
        public bool? mock { get; set; }
        public OrderOrigination? order_origination { get; set; }
        public NullableString sender_location_id { get; set; }
        public CustOrderCapacity? cust_order_capacity { get; set; }
        public override string ToString()
        {
            // Returns the wrapped form from AsJson, not the bare property object.
            return AsJson();
        }
        public override string AsJson()
        {
            // For example, with only request_id set to "R1" the result is {"QuoteRequestResponse":
            // {"request_id":"R1"}}.
            return "{\"QuoteRequestResponse\": " + OutputAsJson() + "}";
        }
        /// <summary>
        /// Expects the reader to have already consumed this object's StartObject, so the first Read
        /// yields a property name. If it starts before the StartObject, the StartObject case sees
        /// an empty name and skips the whole object.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
 {
     // Survives across loop iterations, so a value token is matched against the most recent
     // property name; it starts empty so nothing matches before the first name.
     string prevValue = string.Empty;
     while (reader.Read())
     {
         if (reader.TokenType == JsonToken.PropertyName)
         {
             prevValue = reader.Value.ToString();
             // Advances onto the value so the switch below handles the name and its value in the
             // same iteration.
             reader.Read();
         }
         // A Null token has no Value, so value is "" there; the Null case does not use it.
         var value = reader.Value != null ? reader.Value.ToString() : "";
         switch (reader.TokenType)
         {
             case JsonToken.String:
             {
                 // Names with no match in any chain fall through and are ignored, so unknown
                 // properties are dropped silently.
                 if (prevValue == "sender_sub_id")
                     sender_sub_id = value;
                 else if (prevValue == "request_id") request_id = value;
                 else if (prevValue == "appl_id") appl_id = value;
                 else if (prevValue == "account") account = value;
                 else if (prevValue == "text") text = value;
                 else if (prevValue == "exec_id") exec_id = value;
                 else if (prevValue == "secondary_request_id") secondary_request_id = value;
                 else if (prevValue == "security_desc") security_desc = value;
                 else if (prevValue == "exch_assoc") exch_assoc = value;
                 else if (prevValue == "sender_location_id") sender_location_id = value;

                 break;
             }
             case JsonToken.Boolean:
             {
                 // Json.NET boolean values stringify as "True"/"False", which bool.Parse accepts.
                 if (prevValue == "manual_order_indicator") manual_order_indicator = bool.Parse(value);
                 else if (prevValue == "mock") mock = bool.Parse(value);
                 break;
             }
             case JsonToken.Integer:
             // A whole number with a decimal point still arrives as a Float token, so both token
             // kinds share one branch. ulong.Parse accepts only integer text, so a fractional or
             // negative value for any ulong or enum field throws FormatException or
             // OverflowException. order_qty alone is parsed with NumberStyles.Float, so 2.5 gives
             // 2.5m.
             case JsonToken.Float:
             {
                 if (prevValue == "cl_ord_id") cl_ord_id = ulong.Parse(value);
                 else if (prevValue == "time_sent") time_sent = ulong.Parse(value);
                 else if (prevValue == "transact_time") transact_time = ulong.Parse(value);
                 else if (prevValue == "instrument_id") instrument_id = ulong.Parse(value);
                 else if (prevValue == "user_id") user_id = ulong.Parse(value);
                 else if (prevValue == "account_id") account_id = ulong.Parse(value);
                 else if (prevValue == "connection_id") connection_id = ulong.Parse(value);
                 else if (prevValue == "received_from_exchange") received_from_exchange = ulong.Parse(value);
                 else if (prevValue == "received_oc") received_oc = ulong.Parse(value);
                 else if (prevValue == "time_sent_exchange") time_sent_exchange = ulong.Parse(value);
                 else if (prevValue == "sequence") sequence = ulong.Parse(value);
                 else if (prevValue == "broker_id") broker_id = ulong.Parse(value);
                 else if (prevValue == "status") status = (QuoteRequestStatus) ulong.Parse(value);
                 else if (prevValue == "side") side = (OrderSide) ulong.Parse(value);
                 else if (prevValue == "source") source = (OrderSource) ulong.Parse(value);
                 else if (prevValue == "reject_source") reject_source = (RejectSource) ulong.Parse(value);
                 else if (prevValue == "market_id") market_id = (MarketId) ulong.Parse(value);
                 else if (prevValue == "reject_reason") reject_reason = (QuoteRequestRejectReason) ulong.Parse(value);
                 else if (prevValue == "order_origination") order_origination = (OrderOrigination) ulong.Parse(value);
                 else if (prevValue == "cust_order_capacity")
                     cust_order_capacity = (CustOrderCapacity) ulong.Parse(value);
                 else if (prevValue == "order_qty")
                     order_qty = Decimal.Parse(value, System.Globalization.NumberStyles.Float);
                 break;
             }
             case JsonToken.Null:
             {
                 // Wrapper-typed fields get a wrapper holding null, while enums, bools and
                 // user_parameters become plain null. "parties" has no branch here, so a JSON null
                 // leaves any earlier parties value unchanged.
                 if (prevValue == "sender_sub_id") sender_sub_id = new NullableString((string) null);
                 else if (prevValue == "request_id") request_id = new NullableString((string) null);
                 else if (prevValue == "appl_id") appl_id = new NullableString((string) null);
                 else if (prevValue == "account") account = new NullableString((string) null);
                 else if (prevValue == "text") text = new NullableString((string) null);
                 else if (prevValue == "exec_id") exec_id = new NullableString((string) null);
                 else if (prevValue == "secondary_request_id") secondary_request_id = new NullableString((string) null);
                 else if (prevValue == "security_desc") security_desc = new NullableString((string) null);
                 else if (prevValue == "exch_assoc") exch_assoc = new NullableString((string) null);
                 else if (prevValue == "sender_location_id") sender_location_id = new NullableString((string) null);
                 else if (prevValue == "manual_order_indicator") manual_order_indicator = null;
                 else if (prevValue == "mock") mock = null;
                 else if (prevValue == "cl_ord_id") cl_ord_id = new NullableUInt64((ulong?) null);
                 else if (prevValue == "time_sent") time_sent = new NullableUInt64((ulong?) null);
                 else if (prevValue == "transact_time") transact_time = new NullableUInt64((ulong?) null);
                 else if (prevValue == "instrument_id") instrument_id = new NullableUInt64((ulong?) null);
                 else if (prevValue == "user_id") user_id = new NullableUInt64((ulong?) null);
                 else if (prevValue == "account_id") account_id = new NullableUInt64((ulong?) null);
                 else if (prevValue == "connection_id") connection_id = new NullableUInt64((ulong?) null);
                 else if (prevValue == "received_from_exchange") received_from_exchange = new NullableUInt64((ulong?) null);
                 else if (prevValue == "received_oc") received_oc = new NullableUInt64((ulong?) null);
                 else if (prevValue == "time_sent_exchange") time_sent_exchange = new NullableUInt64((ulong?) null);
                 else if (prevValue == "sequence") sequence = new NullableUInt64((ulong?) null);
                 else if (prevValue == "broker_id") broker_id = new NullableUInt64((ulong?) null);
                 else if (prevValue == "status") status = null;
                 else if (prevValue == "side") side = null;
                 else if (prevValue == "source") source = null;
                 else if (prevValue == "reject_source") reject_source = null;
                 else if (prevValue == "market_id") market_id = null;
                 else if (prevValue == "reject_reason") reject_reason = null;
                 else if (prevValue == "order_origination") order_origination = null;
                 else if (prevValue == "cust_order_capacity") cust_order_capacity = null;
                 else if (prevValue == "order_qty") order_qty = new NullableDecimal((decimal?) null);
                 else if (prevValue == "user_parameters") user_parameters = null;
                 break;
             }
             case JsonToken.EndObject:
             {
                 // Nested objects are consumed fully by their own loader or by Skip, so the
                 // EndObject seen here closes this message's object and ends loading.
                 return;
             }
             case JsonToken.StartObject:
             {
                 // user_parameters is rebuilt fresh each time, so a repeated property replaces the
                 // earlier object rather than merging into it.
                 if(prevValue == "user_parameters"){
                     user_parameters = new UserParameters();
                     // Called with the reader on the nested StartObject; the nested loader reads
                     // up to its own EndObject, so this loop resumes after it.
                     user_parameters.LoadFromJson(ref reader);
                 }
     else
                 {
                     // Skip consumes the entire unrecognised object, including any nesting, so its
                     // inner EndObject cannot end this loader early.
                     reader.Skip();
                 }
                 break;
             }
             case JsonToken.StartArray:
             {
                 // A parties array replaces any earlier parties value, even when the new array is
                 // empty.
                 if (prevValue == "parties")
                 {
                     var tempList = new List<Parties>();
                     // Each element's StartObject is handed to Parties.LoadFromJson. The loop
                     // relies on that call leaving the reader on the element's EndObject, so the
                     // next Read reaches the following element or the EndArray. Non-object
                     // elements are read past and dropped. For example, [{...}, 5, {...}] yields
                     // two entries.
                     while (reader.TokenType != JsonToken.EndArray)
                     {
                         // Stops at the end of input so a truncated array cannot loop forever; the
                         // elements read so far are still kept.
                         if (!reader.Read()) break;
                         if (reader.TokenType == JsonToken.StartObject)
                         {
                             var newObj = new Parties();
                             newObj.LoadFromJson(ref reader);
                             tempList.Add(newObj);
                         }
                     }
                     parties = tempList.ToArray();
                 }
                 else
                 {
                     // Arrays under any other name are skipped whole.
                     reader.Skip();
                 }
                 break;
             }
         }
     }
 }
        public override string OutputAsJson()
 {
     // Output is accumulated in memory and returned as a string; no stream is owned by the caller.
     System.IO.StringWriter sw = new System.IO.StringWriter();
     JsonTextWriter writer = new JsonTextWriter(sw);
     writer.WriteStartObject();
     // Each property is written only when it is not null, so unset fields are absent from the
     // JSON, not written as null. A later LoadFromJson then leaves those properties at their
     // defaults.
     if(sender_sub_id != null)
     {
         writer.WritePropertyName("sender_sub_id");
         writer.WriteValue((string) sender_sub_id);
     }
     if(request_id != null)
     {
         writer.WritePropertyName("request_id");
         writer.WriteValue((string) request_id);
     }
     if(appl_id != null)
     {
         writer.WritePropertyName("appl_id");
         writer.WriteValue((string) appl_id);
     }
     if(cl_ord_id != null)
     {
         writer.WritePropertyName("cl_ord_id");
         writer.WriteValue((ulong?) cl_ord_id);
     }
     if(account != null)
     {
         writer.WritePropertyName("account");
         writer.WriteValue((string) account);
     }
     if(text != null)
     {
         writer.WritePropertyName("text");
         writer.WriteValue((string) text);
     }
     if (status.HasValue)
     {
         writer.WritePropertyName("status");
         // The enum is written as its number, for example a status with underlying value 3 as
         // "status":3, which LoadFromJson reads back through its Integer case.
         writer.WriteValue((ulong)status.Value);
     }
     if(time_sent != null)
     {
         writer.WritePropertyName("time_sent");
         writer.WriteValue((ulong?) time_sent);
     }
     if(transact_time != null)
     {
         writer.WritePropertyName("transact_time");
         writer.WriteValue((ulong?) transact_time);
     }
     if(exec_id != null)
     {
         writer.WritePropertyName("exec_id");
         writer.WriteValue((string) exec_id);
     }
     if(secondary_request_id != null)
     {
         writer.WritePropertyName("secondary_request_id");
         writer.WriteValue((string) secondary_request_id);
     }
     if(instrument_id != null)
     {
         writer.WritePropertyName("instrument_id");
         writer.WriteValue((ulong?) instrument_id);
     }
     if (side.HasValue)
     {
         writer.WritePropertyName("side");
         writer.WriteValue((ulong)side.Value);
     }
     if (order_qty != null)
     {
         writer.WritePropertyName("order_qty");
         // Written as a JSON number, which LoadFromJson parses back to a decimal with
         // NumberStyles.Float.
         writer.WriteValue((decimal?) order_qty);
     }
     if(security_desc != null)
     {
         writer.WritePropertyName("security_desc");
         writer.WriteValue((string) security_desc);
     }
     if(user_id != null)
     {
         writer.WritePropertyName("user_id");
         writer.WriteValue((ulong?) user_id);
     }
     if(account_id != null)
     {
         writer.WritePropertyName("account_id");
         writer.WriteValue((ulong?) account_id);
     }
     if(connection_id != null)
     {
         writer.WritePropertyName("connection_id");
         writer.WriteValue((ulong?) connection_id);
     }
     if(exch_assoc != null)
     {
         writer.WritePropertyName("exch_assoc");
         writer.WriteValue((string) exch_assoc);
     }
     if(user_parameters != null)
     {
         writer.WritePropertyName("user_parameters");
         // WriteRawValue inserts the nested text without parsing it, so the output is valid only
         // if the nested OutputAsJson returns one complete JSON value.
         writer.WriteRawValue(user_parameters.OutputAsJson());
     }
     if(received_from_exchange != null)
     {
         writer.WritePropertyName("received_from_exchange");
         writer.WriteValue((ulong?) received_from_exchange);
     }
     if (source.HasValue)
     {
         writer.WritePropertyName("source");
         writer.WriteValue((ulong)source.Value);
     }
     if (reject_source.HasValue)
     {
         writer.WritePropertyName("reject_source");
         writer.WriteValue((ulong)reject_source.Value);
     }
     if(received_oc != null)
     {
         writer.WritePropertyName("received_oc");
         writer.WriteValue((ulong?) received_oc);
     }
     if(time_sent_exchange != null)
     {
         writer.WritePropertyName("time_sent_exchange");
         writer.WriteValue((ulong?) time_sent_exchange);
     }
     if (market_id.HasValue)
     {
         writer.WritePropertyName("market_id");
         writer.WriteValue((ulong)market_id.Value);
     }
     // A null or empty array writes nothing; otherwise each element's JSON is inserted raw, in
     // array order.
     if (parties?.Length > 0)
     {
         writer.WritePropertyName("parties");
         writer.WriteStartArray();
         foreach(var item in parties){
             writer.WriteRawValue(item.OutputAsJson());
         }
         writer.WriteEndArray();
     }
     if(sequence != null)
     {
         writer.WritePropertyName("sequence");
         writer.WriteValue((ulong?) sequence);
     }
     if(manual_order_indicator != null)
     {
         writer.WritePropertyName("manual_order_indicator");
         writer.WriteValue((bool?) manual_order_indicator);
     }
     if(broker_id != null)
     {
         writer.WritePropertyName("broker_id");
         writer.WriteValue((ulong?) broker_id);
     }
     if (reject_reason.HasValue)
     {
         writer.WritePropertyName("reject_reason");
         writer.WriteValue((ulong)reject_reason.Value);
     }
     if(mock != null)
     {
         writer.WritePropertyName("mock");
         writer.WriteValue((bool?) mock);
     }
     if (order_origination.HasValue)
     {
         writer.WritePropertyName("order_origination");
         writer.WriteValue((ulong)order_origination.Value);
     }
     if(sender_location_id != null)
     {
         writer.WritePropertyName("sender_location_id");
         writer.WriteValue((string) sender_location_id);
     }
     if (cust_order_capacity.HasValue)
     {
         writer.WritePropertyName("cust_order_capacity");
         writer.WriteValue((ulong)cust_order_capacity.Value);
     }
     writer.WriteEndObject();
     // The result is the bare property object; AsJson adds the outer message-name wrapper.
     return sw.ToString();
 }
    }
}
