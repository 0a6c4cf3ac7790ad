/*
 * Converts an RFQ subscription response between JSON and typed fields: a request id, a product id,
 * a subscription status and an agreement id. LoadFromJson matches the same names that OutputAsJson
 * writes, so output loads back. Unknown keys and any nested object or array are ignored. AsJson
 * adds a {"RFQSubscriptionResponse": ...} envelope, and ToString returns it.
 */
using System;
using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.edge_server
{
    internal class RFQSubscriptionResponse : TTMessageType.ITTMessage
    {

        public NullableString request_id { get; set; }

        public NullableUInt64 product_id { get; set; }

        public SubscriptionStatus? status { get; set; }

        public NullableUInt32 agreement_id { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"RFQSubscriptionResponse\": " + OutputAsJson () + "}";
        }

        /// <summary>
        /// Called with the reader on the response's StartObject. Reading stops at that object's
        /// EndObject, because nested structures are consumed by Skip before their closing tokens
        /// can be seen.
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
                        else if (prop == "agreement_id") { agreement_id = new NullableUInt32((uint)UInt32.Parse(value)); }
                        else if (prop == "status") { status = (SubscriptionStatus?)UInt64.Parse(value); }
                        break;

                    case JsonToken.Null:
                        // Wrapped fields become wrappers that hold null, while status is cleared
                        // outright.
                        if (prop == "request_id") { request_id = new NullableString(null); }
                        else if (prop == "product_id") { product_id = new NullableUInt64(null); }
                        else if (prop == "agreement_id") { agreement_id = new NullableUInt32(null); }
                        else if (prop == "status") { status = null; }
                        break;

                    case JsonToken.EndObject:
                        return;

                    // Skip moves to the matching end token, so a nested object's closing brace
                    // cannot end the loop early.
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

            // Properties go out in a fixed order (request_id, product_id, status, agreement_id),
            // and each one only when set.
            writer.WriteStartObject();
            
            if (request_id != null)
            {
                writer.WritePropertyName("request_id");
                writer.WriteValue((string) request_id);
            }

            if (product_id != null)
            {
                writer.WritePropertyName("product_id");
                writer.WriteValue((ulong?) product_id);
            }

            if (status.HasValue)
            {
                writer.WritePropertyName("status");
                writer.WriteValue((ulong)status);
            }

            if (agreement_id != null)
            {
                writer.WritePropertyName("agreement_id");
                writer.WriteValue((uint?) agreement_id);
            }

            writer.WriteEndObject();

            return sw.ToString();
        }
    }
}
