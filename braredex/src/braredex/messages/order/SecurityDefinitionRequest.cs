/*
 * Converts a request to define a multi-leg instrument between JSON text and this object's members.
 * LoadFromJson must be called with the reader on the object's StartObject token, because its first
 * Read has to land inside the object. It fills members by token type and property name, and hands
 * each leg object to SecurityDefinitionRequestLeg.LoadFromJson on the same reader. OutputAsJson
 * writes the set members in a fixed order, AsJson wraps that under the type name, and ToString
 * returns the wrapped form.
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
    /// <summary>
    /// Client request asking the exchange to define a multi-leg instrument of the kind given by
    /// sub_type, built from legs. The JSON shape and null handling follow SecurityDefinition, with
    /// a smaller set of fields.
    /// </summary>
    internal class SecurityDefinitionRequest : TTMessageType.ITTMessage
    {
        /// <summary>
        /// manual_order_indicator and mock stay null unless a JSON boolean under their name sets
        /// them.
        /// </summary>
        public bool? manual_order_indicator {get;set;}
        public ComboCode? sub_type {get;set;}
        /// <summary>
        /// Stays null when no "legs" array is read; a present but empty array gives a zero-length
        /// array.
        /// </summary>
        public SecurityDefinitionRequestLeg[] legs {get;set;}
        /// <summary>
        /// Members of the wrapper types stay null when their property never appears, while a JSON
        /// null for them stores a wrapper that holds no value.
        /// </summary>
        public NullableUInt64 time_sent {get;set;}
        public NullableUInt64 account_id {get;set;}
        public NullableUInt64 connection_id {get;set;}
        public OrderSource? source {get;set;}
        public MarketId? market_id {get;set;}
        public NullableString exch_assoc {get;set;}
        public NullableUInt64 user_id {get;set;}
        public NullableString request_id {get;set;}
        public NullableString appl_id {get;set;}
        public NullableUInt64 compliance_id {get;set;}
        public NullableUInt64 cl_ord_id {get;set;}
        public NullableUInt64 broker_id {get;set;}
        public bool? mock {get;set;}
        public NullableString sender_location_id {get;set;}
    
        public override string ToString()
        {
            // Logging an instance therefore shows the type-name wrapper as well as the fields.
            return AsJson();
        }
    
        public override string AsJson()
        {
            // For example, a request with only mock set to true gives
            // {"SecurityDefinitionRequest": {"mock":true}}.
            return "{\"SecurityDefinitionRequest\": " + OutputAsJson() + "}";
        }
    
        /// <summary>
        /// Reads one object's properties and returns at its EndObject. Names the switch does not
        /// handle are ignored, and their nested objects or arrays are skipped whole.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Holds the most recent property name, so a StartArray token read after "legs" is
            // still matched to "legs".
            string name = string.Empty;
            while (reader.Read())
            {
                // After a PropertyName token the reader is moved once more, so the switch below
                // sees that property's value token, or its StartObject or StartArray.
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    reader.Read();
                }
                // A null token gives an empty string, but only the Null case uses that path, so no
                // parse sees it.
                string value = reader.Value?.ToString() ?? "";
                // Token type is checked before the name, so a known name with the wrong JSON type,
                // such as "time_sent":"5", matches nothing and is ignored.
                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        if (name == "exch_assoc") { this.exch_assoc = new NullableString(value); continue; } 
                        if (name == "request_id") { this.request_id = new NullableString(value); continue; } 
                        if (name == "appl_id") { this.appl_id = new NullableString(value); continue; } 
                        if (name == "sender_location_id") { this.sender_location_id = new NullableString(value); continue; } 
                        break;
                    // Boolean.Parse accepts the "True" or "False" text that a boolean token value
                    // gives through ToString.
                    case JsonToken.Boolean:
                        if (name == "manual_order_indicator") { this.manual_order_indicator = Boolean.Parse(value); continue; } 
                        if (name == "mock") { this.mock = Boolean.Parse(value); continue; } 
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        // Float tokens fall into this branch as well, and UInt64.Parse throws on a
                        // fractional value, a negative value or an overflowing one.
                        if (name == "time_sent") { this.time_sent = new NullableUInt64(UInt64.Parse(value)); continue; } 
                        if (name == "account_id") { this.account_id = new NullableUInt64(UInt64.Parse(value)); continue; } 
                        if (name == "connection_id") { this.connection_id = new NullableUInt64(UInt64.Parse(value)); continue; } 
                        if (name == "user_id") { this.user_id = new NullableUInt64(UInt64.Parse(value)); continue; } 
                        if (name == "compliance_id") { this.compliance_id = new NullableUInt64(UInt64.Parse(value)); continue; } 
                        if (name == "cl_ord_id") { this.cl_ord_id = new NullableUInt64(UInt64.Parse(value)); continue; } 
                        if (name == "broker_id") { this.broker_id = new NullableUInt64(UInt64.Parse(value)); continue; } 
                        // sub_type is cast from the raw number without any range check, so it can
                        // hold a value that ComboCode does not name.
                        if (name == "sub_type") { this.sub_type = (ComboCode)UInt64.Parse(value); continue; } 
                        // source and market_id are cast the same way as sub_type, with no check of
                        // the number against named members.
                        if (name == "source") { this.source = (OrderSource)UInt64.Parse(value); continue; } 
                        if (name == "market_id") { this.market_id = (MarketId)UInt64.Parse(value); continue; } 
                        break;
                    // A JSON null clears only scalar members; "legs": null matches no name here,
                    // so legs keeps whatever it held before.
                    case JsonToken.Null:
                        if (name == "exch_assoc") { this.exch_assoc = new NullableString(null); continue; } 
                        if (name == "request_id") { this.request_id = new NullableString(null); continue; } 
                        if (name == "appl_id") { this.appl_id = new NullableString(null); continue; } 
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
                        if (name == "sub_type") { this.sub_type = default(ComboCode?); continue; } 
                        if (name == "source") { this.source = default(OrderSource?); continue; } 
                        if (name == "market_id") { this.market_id = default(MarketId?); continue; } 
                        break;
                    default: 
                        // Nested objects and arrays are consumed by Skip or by the leg loop, so
                        // the EndObject reached here closes this object.
                        if (reader.TokenType == JsonToken.EndObject)
                        {
                            return;
                        }
                        else if (reader.TokenType == JsonToken.StartObject)
                        {
                            // This message has no object-valued fields, so every nested object is
                            // skipped.
                            reader.Skip();
                        }
                        else if (reader.TokenType == JsonToken.StartArray)
                        {
                            // Only an array under "legs" is read; any other array is skipped at
                            // the Skip call below.
                            if(name == "legs") {
                                var aItems = new List<SecurityDefinitionRequestLeg>();
                                // Reads from StartArray up to EndArray, letting each leg consume
                                // its own object. Elements that are not objects are passed over.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    // If the input ends inside the array, the loop stops and the
                                    // legs read so far are kept.
                                    if (!reader.Read()) break;
                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        var item = new SecurityDefinitionRequestLeg();
                                        // The reader is passed by reference, so each leg's reads
                                        // move this same reader, and it is left on that leg's
                                        // EndObject.
                                        item.LoadFromJson(ref reader);
                                        aItems.Add(item);
                                    }
                                }
                                // A second "legs" property replaces the array built from the first
                                // one.
                                this.legs = aItems.ToArray();
                                continue;
                            }
                            // Skip moves the reader to the matching EndArray, and the next Read
                            // continues after the array.
                            reader.Skip();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the object without the type-name wrapper that AsJson adds. Unset members are left
        /// out rather than written as null.
        /// </summary>
        public override string OutputAsJson()
        {
            // Each call builds a new writer, so the result is a complete JSON text that AsJson or
            // an enclosing message can embed.
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            writer.WriteStartObject();
            // Properties are written in this fixed order whatever order they were read in, so a
            // round trip can reorder the fields.
            if(manual_order_indicator != null) { writer.WritePropertyName("manual_order_indicator"); writer.WriteValue(this.manual_order_indicator); }
            // The enum is written as its number, the same form that the Integer branch reads back.
            if(sub_type != null) { writer.WritePropertyName("sub_type"); writer.WriteValue((ulong)this.sub_type); }
            // An empty legs array is left out entirely, so after a round trip legs reads back as
            // null.
            if (this.legs != null && this.legs.Length != 0) 
            {
                writer.WritePropertyName("legs");
                writer.WriteStartArray();
                foreach (var item in this.legs)
                {
                    // Each leg's JSON is inserted raw as an array element.
                    writer.WriteRawValue(item.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            // The wrapper is converted explicitly to ulong? before writing.
            if(time_sent != null) { writer.WritePropertyName("time_sent"); writer.WriteValue((ulong?)this.time_sent); }
            if(account_id != null) { writer.WritePropertyName("account_id"); writer.WriteValue((ulong?)this.account_id); }
            if(connection_id != null) { writer.WritePropertyName("connection_id"); writer.WriteValue((ulong?)this.connection_id); }
            if(source != null) { writer.WritePropertyName("source"); writer.WriteValue((ulong)this.source); }
            if(market_id != null) { writer.WritePropertyName("market_id"); writer.WriteValue((ulong)this.market_id); }
            if(exch_assoc != null) { writer.WritePropertyName("exch_assoc"); writer.WriteValue((string)this.exch_assoc); }
            if(user_id != null) { writer.WritePropertyName("user_id"); writer.WriteValue((ulong?)this.user_id); }
            if(request_id != null) { writer.WritePropertyName("request_id"); writer.WriteValue((string)this.request_id); }
            if(appl_id != null) { writer.WritePropertyName("appl_id"); writer.WriteValue((string)this.appl_id); }
            if(compliance_id != null) { writer.WritePropertyName("compliance_id"); writer.WriteValue((ulong?)this.compliance_id); }
            if(cl_ord_id != null) { writer.WritePropertyName("cl_ord_id"); writer.WriteValue((ulong?)this.cl_ord_id); }
            if(broker_id != null) { writer.WritePropertyName("broker_id"); writer.WriteValue((ulong?)this.broker_id); }
            if(mock != null) { writer.WritePropertyName("mock"); writer.WriteValue(this.mock); }
            if(sender_location_id != null) { writer.WritePropertyName("sender_location_id"); writer.WriteValue((string)this.sender_location_id); }
            writer.WriteEndObject();
            // For example, with sub_type 2 and mock false this returns
            // {"sub_type":2,"mock":false}.
            return stringWriter.ToString();
        }
    }
}
