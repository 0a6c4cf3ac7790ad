/*
 * Holds a security-definition message as a set of optional fields and converts it to and from JSON
 * with Newtonsoft.Json's streaming reader and writer. OutputAsJson writes the fields that are set
 * as one flat object. Enums appear as numbers, and legs and extended_reject_reason are nested
 * through their own OutputAsJson. LoadFromJson walks the tokens of such an object, assigns each
 * known property and hands nested objects to the leg and reject-reason types. AsJson and ToString
 * wrap the flat object under a "SecurityDefinition" key, and LoadFromJson does not unwrap that
 * form.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Newtonsoft.Json;
using System.Linq;
using System.IO;

namespace braredex.messages.order
{
    internal class SecurityDefinition : TTMessageType.ITTMessage
    {
        public NullableString request_id {get;set;}
        public NullableUInt64 time_sent {get;set;}
        public NullableUInt64 account_id {get;set;}
        public NullableUInt64 connection_id {get;set;}
        /// <summary>
        /// The enum fields are nullable, so an unset value can be told apart from any enum member;
        /// in JSON they travel as unsigned integers.
        /// </summary>
        public OrderSource? source {get;set;}
        public MarketId? market_id {get;set;}
        public NullableString exch_assoc {get;set;}
        public NullableUInt64 user_id {get;set;}
        public NullableString appl_id {get;set;}
        public SecurityDefinitionStatus? status {get;set;}
        public RejectSource? reject_source {get;set;}
        /// <summary>
        /// Filled from a JSON array of objects, where each StartObject in the array becomes one
        /// leg.
        /// </summary>
        public SecurityDefinitionRequestLeg[] legs {get;set;}
        public NullableString text {get;set;}
        public NullableUInt64 compliance_id {get;set;}
        public bool? manual_order_indicator {get;set;}
        /// <summary>
        /// The only nested single object; it is created only when the JSON holds an object under
        /// this name.
        /// </summary>
        public RejectReason extended_reject_reason {get;set;}
        public NullableUInt64 cl_ord_id {get;set;}
        public NullableUInt64 broker_id {get;set;}
        public NullableUInt64 order_sequence {get;set;}
        public NullableUInt64 time_sent_exchange {get;set;}
        public NullableString sender_sub_id {get;set;}
        public NullableString security_desc {get;set;}
        public NullableString symbol {get;set;}
        public NullableString security_req_id {get;set;}
        public bool? mock {get;set;}
        public NullableString sender_location_id {get;set;}
    
        /// <summary>
        /// Gives the wrapped AsJson form, so passing this text back to LoadFromJson fills no
        /// fields.
        /// </summary>
        public override string ToString()
        {
            return AsJson();
        }
    
        public override string AsJson()
        {
            // The wrapper key names the message type; OutputAsJson alone gives the bare object
            // that LoadFromJson reads.
            return "{\"SecurityDefinition\": " + OutputAsJson() + "}";
        }
    
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // name keeps the last property seen, so the value token read after it can be matched
            // to that property.
            string name = string.Empty;
            // Expects the reader on this object's opening brace, so the first Read reaches the
            // first property. The loop ends at this object's closing brace or at the end of the
            // input.
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    // Advancing here puts the reader on the value, so the switch below sees the
                    // value's token type instead of PropertyName.
                    reader.Read();
                }
                // Tokens without a value, such as StartObject or Null, give an empty string, and
                // the cases for those tokens never read it.
                string value = reader.Value?.ToString() ?? "";
                switch (reader.TokenType)
                {
                    // A name with no match reaches break, and the outer loop moves on, so unknown
                    // properties are ignored.
                    case JsonToken.String:
                        if (name == "request_id") { this.request_id = new NullableString(value); continue; } 
                        if (name == "exch_assoc") { this.exch_assoc = new NullableString(value); continue; } 
                        if (name == "appl_id") { this.appl_id = new NullableString(value); continue; } 
                        if (name == "text") { this.text = new NullableString(value); continue; } 
                        if (name == "sender_sub_id") { this.sender_sub_id = new NullableString(value); continue; } 
                        if (name == "security_desc") { this.security_desc = new NullableString(value); continue; } 
                        if (name == "symbol") { this.symbol = new NullableString(value); continue; } 
                        if (name == "security_req_id") { this.security_req_id = new NullableString(value); continue; } 
                        if (name == "sender_location_id") { this.sender_location_id = new NullableString(value); continue; } 
                        break;
                    case JsonToken.Boolean:
                        // Newtonsoft gives a boolean's Value as a bool, whose ToString yields
                        // "True" or "False", and Boolean.Parse accepts both.
                        if (name == "manual_order_indicator") { this.manual_order_indicator = Boolean.Parse(value); continue; } 
                        if (name == "mock") { this.mock = Boolean.Parse(value); continue; } 
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        // Example: "time_sent": 42 arrives as an Integer token with value "42" and
                        // is stored as NullableUInt64(42). A negative integer makes UInt64.Parse
                        // throw, and the exception leaves LoadFromJson.
                        if (name == "time_sent") { this.time_sent = new NullableUInt64(UInt64.Parse(value)); continue; } 
                        if (name == "account_id") { this.account_id = new NullableUInt64(UInt64.Parse(value)); continue; } 
                        if (name == "connection_id") { this.connection_id = new NullableUInt64(UInt64.Parse(value)); continue; } 
                        if (name == "user_id") { this.user_id = new NullableUInt64(UInt64.Parse(value)); continue; } 
                        if (name == "compliance_id") { this.compliance_id = new NullableUInt64(UInt64.Parse(value)); continue; } 
                        if (name == "cl_ord_id") { this.cl_ord_id = new NullableUInt64(UInt64.Parse(value)); continue; } 
                        if (name == "broker_id") { this.broker_id = new NullableUInt64(UInt64.Parse(value)); continue; } 
                        if (name == "order_sequence") { this.order_sequence = new NullableUInt64(UInt64.Parse(value)); continue; } 
                        if (name == "time_sent_exchange") { this.time_sent_exchange = new NullableUInt64(UInt64.Parse(value)); continue; } 
                        // The number is cast to the enum without checking that the enum defines
                        // it, so an unknown code is kept as it is.
                        if (name == "source") { this.source = (OrderSource)UInt64.Parse(value); continue; } 
                        if (name == "market_id") { this.market_id = (MarketId)UInt64.Parse(value); continue; } 
                        if (name == "status") { this.status = (SecurityDefinitionStatus)UInt64.Parse(value); continue; } 
                        if (name == "reject_source") { this.reject_source = (RejectSource)UInt64.Parse(value); continue; } 
                        break;
                    // A JSON null clears a field. Strings get a NullableString wrapping null, the
                    // numbers get a NullableUInt64 with no value, and enums, booleans and
                    // extended_reject_reason become null. legs has no case here, so "legs": null
                    // leaves the current array unchanged.
                    case JsonToken.Null:
                        if (name == "request_id") { this.request_id = new NullableString(null); continue; } 
                        if (name == "exch_assoc") { this.exch_assoc = new NullableString(null); continue; } 
                        if (name == "appl_id") { this.appl_id = new NullableString(null); continue; } 
                        if (name == "text") { this.text = new NullableString(null); continue; } 
                        if (name == "sender_sub_id") { this.sender_sub_id = new NullableString(null); continue; } 
                        if (name == "security_desc") { this.security_desc = new NullableString(null); continue; } 
                        if (name == "symbol") { this.symbol = new NullableString(null); continue; } 
                        if (name == "security_req_id") { this.security_req_id = new NullableString(null); continue; } 
                        if (name == "sender_location_id") { this.sender_location_id = new NullableString(null); continue; } 
                        if (name == "manual_order_indicator") { this.manual_order_indicator = default(bool?); continue; } 
                        if (name == "mock") { this.mock = default(bool?); continue; } 
                        if (name == "time_sent") { this.time_sent = new NullableUInt64(default(UInt64?)); continue; } 
                        if (name == "account_id") { this.account_id = new NullableUInt64(default(UInt64?)); continue; } 
                        if (name == "connection_id") { this.connection_id = new NullableUInt64(default(UInt64?)); continue; } 
                        if (name == "user_id") { this.user_id = new NullableUInt64(default(UInt64?)); continue; } 
                        if (name == "compliance_id") { this.compliance_id = new NullableUInt64(default(UInt64?)); continue; } 
                        if (name == "cl_ord_id") { this.cl_ord_id = new NullableUInt64(default(UInt64?)); continue; } 
                        if (name == "broker_id") { this.broker_id = new NullableUInt64(default(UInt64?)); continue; } 
                        if (name == "order_sequence") { this.order_sequence = new NullableUInt64(default(UInt64?)); continue; } 
                        if (name == "time_sent_exchange") { this.time_sent_exchange = new NullableUInt64(default(UInt64?)); continue; } 
                        if (name == "source") { this.source = default(OrderSource?); continue; } 
                        if (name == "market_id") { this.market_id = default(MarketId?); continue; } 
                        if (name == "status") { this.status = default(SecurityDefinitionStatus?); continue; } 
                        if (name == "reject_source") { this.reject_source = default(RejectSource?); continue; } 
                        if (name == "extended_reject_reason") { this.extended_reject_reason = null; continue; } 
                        break;
                    default: 
                        // Only this object's closing brace gets here, because nested objects and
                        // arrays are either passed to a child loader or skipped whole.
                        if (reader.TokenType == JsonToken.EndObject)
                        {
                            return;
                        }
                        else if (reader.TokenType == JsonToken.StartObject)
                        {
                            // The child loader carries on from this StartObject. Any other object
                            // is skipped whole with reader.Skip, so its closing brace is not taken
                            // for this object's end.
                            if (name == "extended_reject_reason") { this.extended_reject_reason = new RejectReason(); this.extended_reject_reason.LoadFromJson(ref reader); continue; } 
                            reader.Skip();
                        }
                        else if (reader.TokenType == JsonToken.StartArray)
                        {
                            if(name == "legs") {
                                var aItems = new List<SecurityDefinitionRequestLeg>();
                                // Reads until the array's closing bracket. Each StartObject met
                                // starts a new leg, and other tokens are read past. Example:
                                // [{...},{...}] gives a legs array of two elements.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    if (!reader.Read()) break;
                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        var item = new SecurityDefinitionRequestLeg();
                                        item.LoadFromJson(ref reader);
                                        aItems.Add(item);
                                    }
                                }
                                // Replaces any earlier legs instead of adding to them; an empty
                                // JSON array gives an empty array here.
                                this.legs = aItems.ToArray();
                                continue;
                            }
                            // An array under any other name is skipped whole.
                            reader.Skip();
                        }
                        break;
                }
            }
        }

        public override string OutputAsJson()
        {
            // Builds the JSON in memory and returns it as a string, so a parent writer can insert
            // it raw, as this method does for legs and extended_reject_reason.
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            writer.WriteStartObject();
            // Each field is written only when it is not null, so an unset field is left out
            // instead of written as a JSON null.
            if(request_id != null) { writer.WritePropertyName("request_id"); writer.WriteValue((string)this.request_id); }
            if(time_sent != null) { writer.WritePropertyName("time_sent"); writer.WriteValue((ulong?)this.time_sent); }
            if(account_id != null) { writer.WritePropertyName("account_id"); writer.WriteValue((ulong?)this.account_id); }
            if(connection_id != null) { writer.WritePropertyName("connection_id"); writer.WriteValue((ulong?)this.connection_id); }
            // Enums are written as their numeric value, the form that the Integer case of
            // LoadFromJson parses back.
            if(source != null) { writer.WritePropertyName("source"); writer.WriteValue((ulong)this.source); }
            if(market_id != null) { writer.WritePropertyName("market_id"); writer.WriteValue((ulong)this.market_id); }
            if(exch_assoc != null) { writer.WritePropertyName("exch_assoc"); writer.WriteValue((string)this.exch_assoc); }
            if(user_id != null) { writer.WritePropertyName("user_id"); writer.WriteValue((ulong?)this.user_id); }
            if(appl_id != null) { writer.WritePropertyName("appl_id"); writer.WriteValue((string)this.appl_id); }
            if(status != null) { writer.WritePropertyName("status"); writer.WriteValue((ulong)this.status); }
            if(reject_source != null) { writer.WritePropertyName("reject_source"); writer.WriteValue((ulong)this.reject_source); }
            // An empty legs array is left out just like a null one, so after a round trip it comes
            // back as null, not as an empty array.
            if (this.legs != null && this.legs.Length != 0) 
            {
                writer.WritePropertyName("legs");
                writer.WriteStartArray();
                foreach (var item in this.legs)
                {
                    // WriteRawValue inserts the leg's text without parsing it, so each leg must
                    // give a complete JSON value.
                    writer.WriteRawValue(item.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            if(text != null) { writer.WritePropertyName("text"); writer.WriteValue((string)this.text); }
            if(compliance_id != null) { writer.WritePropertyName("compliance_id"); writer.WriteValue((ulong?)this.compliance_id); }
            if(manual_order_indicator != null) { writer.WritePropertyName("manual_order_indicator"); writer.WriteValue(this.manual_order_indicator); }
            // The reject reason is nested the same way, and LoadFromJson reads it back through its
            // StartObject branch.
            if(extended_reject_reason != null) { writer.WritePropertyName("extended_reject_reason"); writer.WriteRawValue(this.extended_reject_reason.OutputAsJson()); }
            if(cl_ord_id != null) { writer.WritePropertyName("cl_ord_id"); writer.WriteValue((ulong?)this.cl_ord_id); }
            if(broker_id != null) { writer.WritePropertyName("broker_id"); writer.WriteValue((ulong?)this.broker_id); }
            if(order_sequence != null) { writer.WritePropertyName("order_sequence"); writer.WriteValue((ulong?)this.order_sequence); }
            if(time_sent_exchange != null) { writer.WritePropertyName("time_sent_exchange"); writer.WriteValue((ulong?)this.time_sent_exchange); }
            if(sender_sub_id != null) { writer.WritePropertyName("sender_sub_id"); writer.WriteValue((string)this.sender_sub_id); }
            if(security_desc != null) { writer.WritePropertyName("security_desc"); writer.WriteValue((string)this.security_desc); }
            if(symbol != null) { writer.WritePropertyName("symbol"); writer.WriteValue((string)this.symbol); }
            if(security_req_id != null) { writer.WritePropertyName("security_req_id"); writer.WriteValue((string)this.security_req_id); }
            if(mock != null) { writer.WritePropertyName("mock"); writer.WriteValue(this.mock); }
            if(sender_location_id != null) { writer.WritePropertyName("sender_location_id"); writer.WriteValue((string)this.sender_location_id); }
            writer.WriteEndObject();
            // Properties come out in the order they are declared above, but LoadFromJson matches
            // by name and accepts any order.
            return stringWriter.ToString();
        }
    }
}
