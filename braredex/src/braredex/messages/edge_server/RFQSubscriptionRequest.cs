/*
 * Converts an RFQ subscription request, made of a request id, a subscription action and a product
 * id, between JSON and typed fields. LoadFromJson reads the same property names that OutputAsJson
 * writes, so output can be loaded back, and any nested object or array is skipped whole. AsJson
 * wraps the object in a {"RFQSubscriptionRequest": ...} envelope, which ToString returns.
 */
using System;
using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.edge_server
{
    internal class RFQSubscriptionRequest : TTMessageType.ITTMessage
    {

        public NullableString request_id { get; set; }

        public SubscriptionAction? action { get; set; }

        public NullableUInt64 product_id { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"RFQSubscriptionRequest\": " + OutputAsJson () + "}";
        }

        /// <summary>
        /// The reader must sit on the message's StartObject. If it sits before it, the first Read
        /// returns that StartObject with no property name yet, and the whole message is skipped.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string prop = string.Empty;

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    prop = reader.Value.ToString();

                    reader.Read();
                }

                var value = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        if (prop == "request_id") { request_id = new NullableString(value); }
                        break;

                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (prop == "product_id") { product_id = new NullableUInt64(UInt64.Parse(value)); }
                        else if (prop == "action") { action = (SubscriptionAction?)UInt64.Parse(value); }
                        break;

                    case JsonToken.Null:
                        if (prop == "request_id") { request_id = new NullableString(null); }
                        else if (prop == "product_id") { product_id = new NullableUInt64(null); }
                        else if (prop == "action") { action = null; }
                        break;

                    case JsonToken.EndObject:
                        return;

                    // No field here takes an object or array, so Skip jumps to the matching end
                    // token and the nested closing brace never reaches the EndObject case.
                    case JsonToken.StartObject:
                        reader.Skip();
                        break;

                    case JsonToken.StartArray:
                        reader.Skip();
                        break;

                }
            }
        }

        public override string OutputAsJson()
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);

            writer.WriteStartObject();
            
            if (request_id != null)
            {
                writer.WritePropertyName("request_id");
                writer.WriteValue((string) request_id);
            }

            // The action is written as its underlying number, which is the form LoadFromJson
            // parses.
            if (action.HasValue)
            {
                writer.WritePropertyName("action");
                writer.WriteValue((ulong)action);
            }

            if (product_id != null)
            {
                writer.WritePropertyName("product_id");
                writer.WriteValue((ulong?) product_id);
            }

            writer.WriteEndObject();

            return sw.ToString();
        }
    }
}
