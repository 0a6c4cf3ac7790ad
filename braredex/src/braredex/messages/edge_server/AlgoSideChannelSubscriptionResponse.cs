/*
 * Converts a side-channel subscription response between JSON and typed fields: a request id, a
 * numeric status enum, server and account ids, and a list of order id strings. LoadFromJson scans
 * one object's tokens by last property name, reads only the order_ids array and skips any other
 * nested value. OutputAsJson writes the set fields in a fixed order, and AsJson nests that text
 * under the type name.
 */
namespace braredex.messages.edge_server
{
    using System;
    using System.Linq;
    using System.IO;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using braredex.messages;


    internal class AlgoSideChannelSubscriptionResponse: TTMessageType.ITTMessage
    {
        public NullableString request_id { get; set; }
        public SubscriptionStatus? status { get; set; }
        public NullableString server_id { get; set; }
        public NullableUInt64 account_id { get; set; }
        public string [] order_ids { get; set; }
        public override string ToString()
        {
            return AsJson();
        }
        public override string AsJson()
        {
            return "{\"AlgoSideChannelSubscriptionResponse\": " + OutputAsJson() + "}";
        }
        /// <summary>
        /// Stops at this object's closing brace. Properties not present leave the fields as they
        /// were, and unknown names fall through every switch.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string last_property_name = string.Empty;
            while (reader.Read()){
                if (JsonToken.PropertyName == reader.TokenType){
                    last_property_name = reader.Value.ToString();
                    // Steps from the property name onto its value before classifying it by token
                    // type.
                    reader.Read();
                }
                var value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType){
                    case JsonToken.String:
                    {
                        switch (last_property_name){
                            case "request_id": request_id = new NullableString(value);break;
                            case "server_id": server_id = new NullableString(value);break;
                            default: break;
                        }
                        break;
                    }
                    case JsonToken.Integer:
                    case JsonToken.Float:
                    {
                        switch (last_property_name){
                            case "account_id": account_id = new NullableUInt64(UInt64.Parse(value));break;
                            // status takes the parsed number as an enum value without range
                            // checking, so 3 becomes (SubscriptionStatus)3. A negative number
                            // throws OverflowException from UInt64.Parse.
                            case "status": status = (SubscriptionStatus)UInt64.Parse(value);break;
                            default: break;
                        }
                        break;
                    }
                    case JsonToken.Null:
                    {
                        switch (last_property_name){
                            case "request_id": request_id = new NullableString(null);break;
                            case "server_id": server_id = new NullableString(null);break;
                            case "account_id": account_id = new NullableUInt64((UInt64?)null);break;
                            // Null clears status, so the writer skips it, while a null for
                            // order_ids is ignored here and keeps the prior array.
                            case "status": status = null;break;
                            default: break;
                        }
                        break;
                    }
                    default:
                    {
                        if (JsonToken.EndObject == reader.TokenType) { return; }
                        // An object value is skipped whole. Skip leaves the reader on its closing
                        // brace, which continue steps past, so that brace cannot end this object's
                        // loop.
                        if (JsonToken.StartObject == reader.TokenType){ reader.Skip(); continue; }
                        else if (JsonToken.StartArray == reader.TokenType){
                            if (last_property_name == "order_ids"){
                                var tmp_objs = new List<string>();
                                // Collects string elements until EndArray or end of input,
                                // skipping other element types, so ["a", 5] gives an array holding
                                // only "a".
                                while (reader.TokenType != JsonToken.EndArray){
                                    if (!reader.Read()) break;
                                    if (JsonToken.String == reader.TokenType){
                                        var tmp_obj = reader.Value.ToString();
                                        tmp_objs.Add(tmp_obj);
                                    }
                                }
                                order_ids = tmp_objs.ToArray();
                            }
                            else { reader.Skip(); }
                            continue;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Builds a new writer on each call, so the returned text reflects the property values at
        /// that moment.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter sw = new StringWriter();
            var writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            if (null != request_id)
            {
                writer.WritePropertyName("request_id"); writer.WriteValue(request_id);
            }
            if (status.HasValue)
            {
                // status goes out as its unsigned number, which the reader turns back into the
                // same enum value.
                writer.WritePropertyName("status"); writer.WriteValue((UInt64)status.Value);
            }
            if (null != server_id)
            {
                writer.WritePropertyName("server_id"); writer.WriteValue(server_id);
            }
            if (null != account_id)
            {
                writer.WritePropertyName("account_id"); writer.WriteValue(account_id);
            }
            // order_ids is written only when it has elements, so a zero-length array disappears
            // and reads back as null.
            if (order_ids != null && order_ids.Length > 0)
            {
                writer.WritePropertyName("order_ids"); writer.WriteStartArray();
                foreach (var tmp_obj in order_ids)
                {
                    // Ids are wrapped in double quotes and emitted as raw text, each exactly as
                    // stored.
                    writer.WriteRawValue("\"" + tmp_obj.ToString() + "\"");
                }
                writer.WriteEndArray();
            }
            writer.WriteEndObject();
            return sw.ToString();
        }
    }
}
