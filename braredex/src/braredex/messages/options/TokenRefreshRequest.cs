/*
 * Represents a token refresh request with a request id, an auth token and a user id. OutputAsJson
 * always writes type "TokenRefreshRequest", followed by requestId, authToken and userId when each
 * passes its null check. LoadFromJson reads the two strings, a numeric userId parsed as ulong, and
 * explicit nulls. It skips nested objects and arrays and returns on the object's EndObject.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.options
{
    /// <summary>
    /// TokenRefreshRequest message
    /// </summary>
    class TokenRefreshRequest : TTMessageType.ITTMessage
    {
        /// <summary>
        /// 
        /// requestId
        /// </summary>
        public NullableString request_id { get; set; }

        /// <summary>
        /// 
        /// authToken
        /// </summary>
        public NullableString auth_token { get; set; }

        /// <summary>
        /// 
        /// userId
        /// </summary>
        public NullableUInt64 user_id { get; set; }

        /// <summary>
        /// Return message as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return AsJson();
        }

        /// <summary>
        /// Alias for OutputAsJson
        /// </summary>
        /// <returns></returns>
        public override string AsJson()
        {
            return OutputAsJson();
        }

        /// <summary>
        /// Expects the reader on the object's StartObject; otherwise the first Read returns it with
        /// an empty key and the whole object is skipped. Keys absent from the JSON leave their
        /// properties unchanged, and an incoming "type" string is not stored.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string currentKey = string.Empty;

            while (reader.Read())
            {
                // Assign field name
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    // The key is kept until the next PropertyName; the following Read moves onto
                    // its value, which is handled in this same iteration.
                    currentKey = reader.Value.ToString();
                    reader.Read();
                }

                // String form of the value, or empty for tokens such as Null and StartObject that
                // carry none.
                var readerValue = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        {
                            switch (currentKey)
                            {
                                case "requestId":
                                    this.request_id = new NullableString(readerValue);
                                    break;
                                // The auth token is stored as the raw string from the JSON, with
                                // no checking or transformation.
                                case "authToken":
                                    this.auth_token = new NullableString(readerValue);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        }
                    // userId is parsed from the token's text, so 12345 becomes 12345. A negative,
                    // fractional or out-of-range number makes ulong.Parse throw.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        {
                            switch (currentKey)
                            {
                                case "userId":
                                    this.user_id = new NullableUInt64(ulong.Parse(readerValue));
                                    break;
                                default:
                                    break;
                            }
                            break;
                        }
                    // An explicit null replaces any earlier value, so a later "authToken": null
                    // clears a token loaded before it in the same object.
                    case JsonToken.Null:
                        {
                            switch (currentKey)
                            {
                                case "requestId":
                                    this.request_id = new NullableString(null);
                                    break;
                                case "authToken":
                                    this.auth_token = new NullableString(null);
                                    break;
                                case "userId":
                                    this.user_id = new NullableUInt64((ulong?)null);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        }
                    default:
                        {
                            if (reader.TokenType == JsonToken.EndObject)
                            {
                                // Returning leaves the reader on this object's EndObject.
                                return;
                            }
                            else if (reader.TokenType == JsonToken.StartObject)
                            {
                                // Skip moves to the matching end token, so values inside nested
                                // objects never reach the key matching above.
                                reader.Skip(); // Skipping nested object
                            }
                            else if (reader.TokenType == JsonToken.StartArray)
                            {
                                reader.Skip();  // Skipping the arrays for now
                            }

                            break;
                        }
                }
            }
        }

        /// <summary>
        /// With request_id "r1" and user_id 7 set, the result is
        /// {"type":"TokenRefreshRequest","requestId":"r1","userId":7}; authToken is added between
        /// them when set.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            {
                writer.WriteStartObject();

                // Set type to TokenRefreshRequest
                writer.WritePropertyName("type");
                // The type text is fixed here rather than held in a field, as
                // OptionsSubscriptionResponse does. LoadFromJson does not read it back.
                writer.WriteValue("TokenRefreshRequest");

                // Include request id only if it has a value
                if (this.request_id != null)
                {
                    writer.WritePropertyName("requestId");
                    writer.WriteValue((string)this.request_id);
                }

                // Include auth token only if it has a value
                if (this.auth_token != null)
                {
                    writer.WritePropertyName("authToken");
                    writer.WriteValue((string)this.auth_token);
                }

                // Include user id only if it has a value
                if (this.user_id != null)
                {
                    // Written as a JSON integer, not a string, matching how LoadFromJson expects
                    // userId.
                    writer.WritePropertyName("userId");
                    writer.WriteValue((UInt64?)this.user_id);
                }

                writer.WriteEndObject();
            }
            // Returns the compact JSON text of the whole request.
            return stringWriter.ToString();
        }
    }
}
