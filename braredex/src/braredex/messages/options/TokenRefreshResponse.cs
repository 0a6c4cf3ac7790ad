/*
 * Reads and writes the token-refresh reply, whose only field is a request id. LoadFromJson pulls
 * that id from a JSON object through a forward-only token reader. OutputAsJson writes the id back
 * behind a fixed "type" tag, and ToString and AsJson both return that same output.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.options
{
    /// <summary>
    /// TokenRefreshResponse message
    /// </summary>
    class TokenRefreshResponse : TTMessageType.ITTMessage
    {
        /// <summary>
        /// 
        /// requestId
        /// </summary>
        public NullableString request_id { get; set; }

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
        /// Only requestId is read; any other key, including "type", is ignored.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // currentKey holds the last property name seen, and each value is matched against it;
            // a value met before any name is compared with the empty string and ignored.
            string currentKey = string.Empty;

            while (reader.Read())
            {
                // Assign field name
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    currentKey = reader.Value.ToString();
                    // This read steps onto the value, so the switch below handles the name and its
                    // value in the same pass.
                    reader.Read();
                }

                var readerValue = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        {
                            switch (currentKey)
                            {
                                // A numeric requestId arrives as an Integer token, which has no
                                // case here, so it is dropped and request_id keeps whatever it
                                // held before.
                                case "requestId":
                                    this.request_id = new NullableString(readerValue);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        }
                    case JsonToken.Null:
                        {
                            switch (currentKey)
                            {
                                case "requestId":
                                    // A JSON null stores a wrapper holding null rather than
                                    // leaving the property null, so the output check still sees it
                                    // and writes the key.
                                    this.request_id = new NullableString(null);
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
                                // Returning here leaves the reader on this object's EndObject for
                                // the caller.
                                return;
                            }
                            else if (reader.TokenType == JsonToken.StartObject)
                            {
                                // If the reader starts before this object's own StartObject, the
                                // first token read is that StartObject and Skip passes over the
                                // whole message. The caller must therefore place the reader on or
                                // after the opening brace.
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

        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            {
                writer.WriteStartObject();

                // Set type to TokenRefreshResponse
                writer.WritePropertyName("type");
                // Always written first, so an empty response still serializes as an object holding
                // its type.
                writer.WriteValue("TokenRefreshResponse");

                // Include request id only if it has a value
                if (this.request_id != null)
                {
                    writer.WritePropertyName("requestId");
                    writer.WriteValue((string)this.request_id);
                }

                writer.WriteEndObject();
            }
            return stringWriter.ToString();
        }
    }
}
