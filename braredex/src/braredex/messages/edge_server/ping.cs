using System;
using System.IO;

namespace braredex.messages.edge_server
{
    using Newtonsoft.Json;

    /// <summary>
    /// Keep-alive request carrying an optional payload that the reply can echo back.
    /// </summary>
    internal class Ping : TTMessageType.ITTMessage
    {
        ///<summary>
        /// (message): An optional payload that is returned if passed in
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
            return "{\"Ping\": " + this.OutputAsJson() + "}";
        }
        #endregion ToString related

        #region JSON serialization related
        /// <summary>
        /// Same token walk as the other messages: only "payload" is recognised and every other key
        /// is ignored.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string key = string.Empty;

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    key = reader.Value.ToString();
                    // Moves onto the value token so the switch inspects the value of the key just
                    // read.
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
                        // Ping has no nested fields, so objects and arrays are skipped in full
                        // rather than read token by token.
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
                    case JsonToken.Null:
                        if (key == "payload")
                        {
                            // JSON null sets a wrapper around null rather than clearing the
                            // property, so OutputAsJson still emits the key.
                            this.payload = new NullableString(null);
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
            // Output keeps the same key name as input, so a written Ping reads back into an equal
            // Ping.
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
