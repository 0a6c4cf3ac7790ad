/*
 * Converts a reconnect request, made of a request id and a new host string, between JSON and typed
 * fields. Both directions use the same property names, and AsJson wraps the object in a
 * {"ReconnectRequest": ...} envelope, which ToString returns.
 */
using System;
using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.edge_server
{
    internal class ReconnectRequest : TTMessageType.ITTMessage
    {

        public NullableString request_id { get; set; }

        public NullableString new_host { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"ReconnectRequest\": " + OutputAsJson () + "}";
        }

        /// <summary>
        /// Handles only string and null values. A number or boolean under any key matches no case
        /// and is ignored, and nested objects or arrays are skipped. The reader must start on the
        /// StartObject, and the method returns on the matching EndObject.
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
                        // Any other string-valued key is read and discarded.
                        if (prop == "request_id") { request_id = new NullableString(value); }
                        else if (prop == "new_host") { new_host = new NullableString(value); }
                        break;

                    case JsonToken.Null:
                        if (prop == "request_id") { request_id = new NullableString(null); }
                        else if (prop == "new_host") { new_host = new NullableString(null); }
                        break;

                    case JsonToken.EndObject:
                        return;

                    // Skip consumes the whole nested value, so its closing brace never reaches the
                    // EndObject case.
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

            // Each string is written only when set, so an empty request produces {}.
            writer.WriteStartObject();
            
            if (request_id != null)
            {
                writer.WritePropertyName("request_id");
                writer.WriteValue((string) request_id);
            }

            if (new_host != null)
            {
                writer.WritePropertyName("new_host");
                writer.WriteValue((string) new_host);
            }

            writer.WriteEndObject();

            return sw.ToString();
        }
    }
}
