/*
 * Converts a login request between JSON and typed fields: nine string fields and one unsigned
 * 32-bit port. LoadFromJson scans the tokens of one object, keeps the last property name and
 * assigns each value by its token type, while nested objects and arrays are skipped entirely.
 * OutputAsJson writes each assigned field in a fixed order, and AsJson wraps that text under the
 * type name.
 */
namespace braredex.messages.edge_server
{
    using System;
    using System.Linq;
    using System.IO;
    using Newtonsoft.Json;
    using braredex.messages;


    /// <summary>
    /// Each field is a wrapper reference, and leaving it null means the property is absent and is
    /// not written.
    /// </summary>
    internal class AlgoCoreSDKLoginRequest: TTMessageType.ITTMessage
    {
        public NullableString request_id { get; set; }
        public NullableString auth_token { get; set; }
        /// <summary>
        /// The IP list, like every string here, is stored as the raw JSON text with no splitting or
        /// validation.
        /// </summary>
        public NullableString client_internal_ips { get; set; }
        public NullableString client_public_ip { get; set; }
        public NullableUInt32 client_source_port { get; set; }
        public NullableString client_version { get; set; }
        public NullableString instance_id { get; set; }
        public NullableString markets { get; set; }
        public NullableString sdk_instance_id { get; set; }
        public NullableString sdk_hostname { get; set; }
        public override string ToString()
        {
            return AsJson();
        }
        public override string AsJson()
        {
            return "{\"AlgoCoreSDKLoginRequest\": " + OutputAsJson() + "}";
        }
        /// <summary>
        /// Reads from this object's opening brace, or just before its first property, until its
        /// closing brace. Properties missing from the input leave existing values untouched, and
        /// unknown names are ignored in every branch.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string last_property_name = string.Empty;
            while (reader.Read()){
                if (JsonToken.PropertyName == reader.TokenType){
                    last_property_name = reader.Value.ToString();
                    // Advances from the name to its value, so the type switch below classifies the
                    // value token.
                    reader.Read();
                }
                var value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType){
                    // A string for client_source_port is ignored here, since only the integer
                    // branch parses that name.
                    case JsonToken.String:
                    {
                        switch (last_property_name){
                            case "request_id": request_id = new NullableString(value);break;
                            case "auth_token": auth_token = new NullableString(value);break;
                            case "client_internal_ips": client_internal_ips = new NullableString(value);break;
                            case "client_public_ip": client_public_ip = new NullableString(value);break;
                            case "client_version": client_version = new NullableString(value);break;
                            case "instance_id": instance_id = new NullableString(value);break;
                            case "markets": markets = new NullableString(value);break;
                            case "sdk_instance_id": sdk_instance_id = new NullableString(value);break;
                            case "sdk_hostname": sdk_hostname = new NullableString(value);break;
                            default: break;
                        }
                        break;
                    }
                    case JsonToken.Integer:
                    case JsonToken.Float:
                    {
                        switch (last_property_name){
                            // The port is parsed from the number's text: 443 fits, while -1 or
                            // 5000000000 throw OverflowException because they fall outside UInt32.
                            case "client_source_port": client_source_port = new NullableUInt32(UInt32.Parse(value));break;
                            default: break;
                        }
                        break;
                    }
                    case JsonToken.Null:
                    {
                        switch (last_property_name){
                            // A JSON null replaces the field with a wrapper built from null,
                            // unlike an absent property, which leaves the field as it was.
                            case "request_id": request_id = new NullableString(null);break;
                            case "auth_token": auth_token = new NullableString(null);break;
                            case "client_internal_ips": client_internal_ips = new NullableString(null);break;
                            case "client_public_ip": client_public_ip = new NullableString(null);break;
                            case "client_source_port": client_source_port = new NullableUInt32((UInt32?)null);break;
                            case "client_version": client_version = new NullableString(null);break;
                            case "instance_id": instance_id = new NullableString(null);break;
                            case "markets": markets = new NullableString(null);break;
                            case "sdk_instance_id": sdk_instance_id = new NullableString(null);break;
                            case "sdk_hostname": sdk_hostname = new NullableString(null);break;
                            default: break;
                        }
                        break;
                    }
                    default:
                    {
                        // A nested object or array is consumed through its own closing token by
                        // Skip, and continue moves past that token, so only this object's closing
                        // brace ends the loop.
                        if (JsonToken.EndObject == reader.TokenType) { return; }
                        if (JsonToken.StartObject == reader.TokenType){ reader.Skip(); continue; }
                        else if (JsonToken.StartArray == reader.TokenType){ reader.Skip(); continue;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Serializes into a new StringWriter on each call. The property order below is the order
        /// in the output, whatever the input order was.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter sw = new StringWriter();
            var writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            // Each check leaves out a field that was never assigned.
            if (null != request_id)
            {
                writer.WritePropertyName("request_id"); writer.WriteValue(request_id);
            }
            if (null != auth_token)
            {
                writer.WritePropertyName("auth_token"); writer.WriteValue(auth_token);
            }
            if (null != client_internal_ips)
            {
                writer.WritePropertyName("client_internal_ips"); writer.WriteValue(client_internal_ips);
            }
            if (null != client_public_ip)
            {
                writer.WritePropertyName("client_public_ip"); writer.WriteValue(client_public_ip);
            }
            if (null != client_source_port)
            {
                writer.WritePropertyName("client_source_port"); writer.WriteValue(client_source_port);
            }
            if (null != client_version)
            {
                writer.WritePropertyName("client_version"); writer.WriteValue(client_version);
            }
            if (null != instance_id)
            {
                writer.WritePropertyName("instance_id"); writer.WriteValue(instance_id);
            }
            if (null != markets)
            {
                writer.WritePropertyName("markets"); writer.WriteValue(markets);
            }
            if (null != sdk_instance_id)
            {
                writer.WritePropertyName("sdk_instance_id"); writer.WriteValue(sdk_instance_id);
            }
            if (null != sdk_hostname)
            {
                writer.WritePropertyName("sdk_hostname"); writer.WriteValue(sdk_hostname);
            }
            writer.WriteEndObject();
            return sw.ToString();
        }
    }
}
