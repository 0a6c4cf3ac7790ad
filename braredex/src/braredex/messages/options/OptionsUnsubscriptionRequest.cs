/*
 * Represents a request to end a subscription, identified only by its subscription id. OutputAsJson
 * writes type "graphql_unsubscribe" and then subscriptionId when it passes its null check.
 * LoadFromJson reads that id from a string or null value, skips everything else, and returns on
 * the object's EndObject.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.options
{
    /// <summary>
    /// OptionsUnsubscriptionRequest message
    /// </summary>
    class OptionsUnsubscriptionRequest : TTMessageType.ITTMessage
    {
        /// <summary>
        /// 
        /// subscriptionId
        /// </summary>
        public NullableString subscription_id { get; set; }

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
        /// an empty key and the whole object is skipped. Only "subscriptionId" is recognised; every
        /// other key is ignored, including the incoming "type".
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string currentKey = string.Empty;

            while (reader.Read())
            {
                // Assign field name
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    currentKey = reader.Value.ToString();
                    reader.Read();
                }

                // String form of the value, or empty for tokens that carry none.
                var readerValue = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        {
                            switch (currentKey)
                            {
                                case "subscriptionId":
                                    this.subscription_id = new NullableString(readerValue);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        }
                    // An explicit null replaces an earlier id with a wrapper built from null.
                    case JsonToken.Null:
                        {
                            switch (currentKey)
                            {
                                case "subscriptionId":
                                    this.subscription_id = new NullableString(null);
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
                                // Returning leaves the reader on this object's EndObject, so a
                                // caller's loop can continue.
                                return;
                            }
                            else if (reader.TokenType == JsonToken.StartObject)
                            {
                                // Skip moves to the matching end token, so nested content never
                                // reaches the switch above.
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
        /// With subscription_id "s1" the result is
        /// {"type":"graphql_unsubscribe","subscriptionId":"s1"}; with no id, only the type is
        /// written.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            {
                writer.WriteStartObject();

                // Include type always
                writer.WritePropertyName("type");
                writer.WriteValue("graphql_unsubscribe");

                // Include subscription id only if it has a value
                if (this.subscription_id != null)
                {
                    writer.WritePropertyName("subscriptionId");
                    writer.WriteValue((string)this.subscription_id);
                }

                writer.WriteEndObject();
            }
            return stringWriter.ToString();
        }
    }
}
