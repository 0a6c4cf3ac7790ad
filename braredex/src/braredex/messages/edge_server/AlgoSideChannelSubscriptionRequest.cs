/*
 * Converts a side-channel subscription request between JSON and typed fields, including a numeric
 * action enum and a list of order id strings. LoadFromJson walks one object's tokens and remembers
 * the last property name. The order_ids array is read element by element, and other nested values
 * are skipped. OutputAsJson writes the set fields in a fixed order, and AsJson wraps them under
 * the type name.
 */
namespace braredex.messages.edge_server
{
    using System;
    using System.Linq;
    using System.IO;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using braredex.messages;


    internal class AlgoSideChannelSubscriptionRequest: TTMessageType.ITTMessage
    {
        public NullableString request_id { get; set; }
        public SubscriptionAction? action { get; set; }
        public NullableString server_id { get; set; }
        public NullableUInt64 account_id { get; set; }
        public string [] order_ids { get; set; }
        public override string ToString()
        {
            return AsJson();
        }
        public override string AsJson()
        {
            return "{\"AlgoSideChannelSubscriptionRequest\": " + OutputAsJson() + "}";
        }
        /// <summary>
        /// Reads until this object's closing brace, and properties that are absent keep their
        /// current values.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string last_property_name = string.Empty;
            while (reader.Read()){
                if (JsonToken.PropertyName == reader.TokenType){
                    last_property_name = reader.Value.ToString();
                    // Moves from the name to its value, so the type switch sees the value token.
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
                            // The number is cast straight to the enum with no check that it names
                            // a defined member. For example, 7 becomes (SubscriptionAction)7 and
                            // is written back as 7.
                            case "action": action = (SubscriptionAction)UInt64.Parse(value);break;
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
                            // A JSON null clears action, so it is omitted on output. A null for
                            // order_ids matches no case and leaves the array unchanged.
                            case "action": action = null;break;
                            default: break;
                        }
                        break;
                    }
                    default:
                    {
                        if (JsonToken.EndObject == reader.TokenType) { return; }
                        if (JsonToken.StartObject == reader.TokenType){ reader.Skip(); continue; }
                        else if (JsonToken.StartArray == reader.TokenType){
                            // Only string elements are collected, in order, and numbers or nulls
                            // in the array are dropped. An input of [] yields an empty array
                            // rather than null.
                            if (last_property_name == "order_ids"){
                                var tmp_objs = new List<string>();
                                while (reader.TokenType != JsonToken.EndArray){
                                    if (!reader.Read()) { break; }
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
        public override string OutputAsJson()
        {
            StringWriter sw = new StringWriter();
            var writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            if (null != request_id)
            {
                writer.WritePropertyName("request_id"); writer.WriteValue(request_id);
            }
            if (action.HasValue)
            {
                // The enum is written as its unsigned number, the same form the integer branch
                // reads back.
                writer.WritePropertyName("action"); writer.WriteValue((UInt64)action.Value);
            }
            if (null != server_id)
            {
                writer.WritePropertyName("server_id"); writer.WriteValue(server_id);
            }
            if (null != account_id)
            {
                writer.WritePropertyName("account_id"); writer.WriteValue(account_id);
            }
            // An empty order_ids array is omitted, so it reads back as null rather than empty.
            if (order_ids != null && order_ids.Length > 0)
            {
                writer.WritePropertyName("order_ids"); writer.WriteStartArray();
                foreach (var tmp_obj in order_ids)
                {
                    // Each id is placed between double quotes and written as raw text, so its
                    // characters reach the output exactly as stored.
                    writer.WriteRawValue("\"" + tmp_obj.ToString() + "\"");
                }
                writer.WriteEndArray();
            }
            writer.WriteEndObject();
            return sw.ToString();
        }
    }
}
