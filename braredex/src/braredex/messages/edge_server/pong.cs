using System;
using System.IO;

namespace braredex.messages.edge_server
{
    using Newtonsoft.Json;

    /// <summary>
    /// Keep-alive reply; is_unsolicited is a plain nullable bool while payload uses the string
    /// wrapper.
    /// </summary>
    internal class Pong : TTMessageType.ITTMessage
    {
        ///<summary>
        /// (message): True if the response is due to a ping that did not come from this connection
        ///</summary>
        public System.Boolean? is_unsolicited { get; set; }
        ///<summary>
        /// (message): The payload arg from a Ping message. Will only be populated in a response from a Ping message with a payload argument
        ///</summary>
        public NullableString payload { get; set; }

        #region ToString related
        /// <summary>
        /// Writes your message as a JSON string
        /// </summary>
        /// <returns>string: your message as JSON</returns>
        public override string ToString()
        {
            return AsJson();
        }
        /// <summary>
        /// Describes the message as JSON string
        /// </summary>
        /// <returns>string: your message as JSON</returns>
        public override string AsJson()
        {
            return "{\"Pong\": " + this.OutputAsJson() + "}";
        }
        #endregion ToString related

        #region JSON serialization related
        /// <summary>
        /// Reads both Pong fields from one flat object and returns at its EndObject; unknown keys
        /// are ignored.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string key = string.Empty;

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    key = reader.Value.ToString();
                    reader.Read();
                }
                var value = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    //end processing if we are at the end of the object
                    case JsonToken.EndObject:
                        return;
                    // load the reader with the object queued for processing
                    case JsonToken.StartObject:
                        reader.Skip();
                        break;
                    // begin processing array items
                    // this will handle two cases, arrays of strings and arrays of messages
                    // the inner item processing steps will skip past items they cant process
                    // and will break the loop successfully reading through to the end of the array
                    case JsonToken.StartArray:
                        reader.Skip();
                        break;

                    // basic item parsing
                    #region BasicTokens

                    case JsonToken.String:
                        if (key == "payload")
                        {
                            this.payload = new NullableString(value);
                        }
                        break;
                    case JsonToken.Boolean:
                        if (key == "is_unsolicited")
                        {
                            // Boolean tokens arrive as "True" or "False" via ToString, which
                            // Boolean.Parse accepts.
                            this.is_unsolicited = Boolean.Parse(value);
                        }
                        break;
                    case JsonToken.Null:
                        if (key == "payload")
                        {
                            this.payload = new NullableString(null);
                        }
                        else if (key == "is_unsolicited")
                        {
                            // A null is stored as an empty bool?, which makes HasValue false, so
                            // OutputAsJson then omits the key.
                            this.is_unsolicited = new System.Boolean?();
                        }
                        break;

                    #endregion BasicTokens
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// writes the fields of this message as a string of name-value JSON pairs
        /// not including object tags
        /// </summary>
        /// <returns>string: name-value JSON pairs, single message</returns>
        public override string OutputAsJson()
        {
            var stringWriter = new StringWriter();
            var writer = new JsonTextWriter(stringWriter);

            writer.WriteStartObject();
            // is_unsolicited is tested with HasValue and payload against null, because the two
            // fields use different null types.
            if (this.is_unsolicited.HasValue)
            {
                writer.WritePropertyName("is_unsolicited");
                writer.WriteValue((System.Boolean?)this.is_unsolicited);
            }
            if (this.payload != null)
            {
                writer.WritePropertyName("payload");
                writer.WriteValue((string)this.payload);
            }
            writer.WriteEndObject();

            return stringWriter.ToString();
        }
        #endregion JSON serialization related
    }
}
