using System;
using System.IO;

namespace braredex.messages.edge_server
{
    using Newtonsoft.Json;

    /// <summary>
    /// Fill identity message holding the order id and the per-order sequence number; both stay null
    /// until set by LoadFromJson or a caller.
    /// </summary>
    internal class PartialFillSequence : TTMessageType.ITTMessage
    {
        ///<summary>
        /// (message): Unique order system ID given to the order at the exchange. Combined with order sequence number to uniquely identify an order.
        ///</summary>
        public NullableString order_id { get; set; }
        ///<summary>
        /// (message): Unique per-order sequence ID of the fill message received. Combined with order id to uniquely indentify an order.
        ///</summary>
        public NullableUInt64 order_sequence { get; set; }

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
            return "{\"PartialFillSequence\": " + this.OutputAsJson() + "}";
        }
        #endregion ToString related

        #region JSON serialization related
        /// <summary>
        /// Reads tokens until the EndObject closing this message, so the reader must already be
        /// past this object's StartObject; the last value seen for a key wins.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string key = string.Empty;

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    key = reader.Value.ToString();
                    // Advances from the property name onto its value so the switch below sees the
                    // value token, not the name.
                    reader.Read();
                }
                // Null tokens and structural tokens have no Value, so an empty string stands in
                // and is never parsed for those cases.
                var value = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    //end processing if we are at the end of the object
                    case JsonToken.EndObject:
                        return;
                    // load the reader with the object queued for processing
                    case JsonToken.StartObject:
                        // Nested objects are not fields of this message, so they are skipped whole
                        // to keep the reader aligned.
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
                        if (key == "order_id")
                        {
                            this.order_id = new NullableString(value);
                        }
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (key == "order_sequence")
                        {
                            // Float tokens also land here; a value with a fraction or exponent
                            // makes UInt64.Parse throw, as does a negative number.
                            this.order_sequence = new NullableUInt64(UInt64.Parse(value));
                        }
                        break;
                    case JsonToken.Null:
                        if (key == "order_id")
                        {
                            this.order_id = new NullableString(null);
                        }
                        else if (key == "order_sequence")
                        {
                            // An explicit JSON null is kept as a wrapper holding no value, unlike
                            // an absent key, which leaves the property null.
                            this.order_sequence = new NullableUInt64(new UInt64?());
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
            // A null wrapper is omitted from output, while a wrapper holding no value still writes
            // the key.
            if (this.order_id != null)
            {
                writer.WritePropertyName("order_id");
                writer.WriteValue((string)this.order_id);
            }
            if (this.order_sequence != null)
            {
                writer.WritePropertyName("order_sequence");
                writer.WriteValue((System.UInt64?)this.order_sequence);
            }
            writer.WriteEndObject();

            return stringWriter.ToString();
        }
        #endregion JSON serialization related
    }
}
