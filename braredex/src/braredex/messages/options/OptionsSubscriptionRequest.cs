/*
 * Represents a request to start an options data subscription and converts it to and from JSON.
 * OutputAsJson always emits type "graphql_subscription" first. It then writes each field that
 * passes its null check, embedding props as raw JSON taken from OptionsProps.OutputAsJson.
 * LoadFromJson walks one object's tokens and matches each value to the last property name. It
 * hands the nested "props" object to a new OptionsProps, which consumes it and leaves the reader
 * on its EndObject, so this loop goes on with the next sibling property.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.options
{
    /// <summary>
    /// OptionsSubscriptionRequest message
    /// </summary>
    class OptionsSubscriptionRequest : TTMessageType.ITTMessage
    {
        /// <summary>
        /// 
        /// subscriptionId
        /// </summary>
        public NullableString subscription_id { get; set; }

        /// <summary>
        /// 
        /// interval
        /// </summary>
        public NullableUInt32 interval { get; set; }

        /// <summary>
        /// 
        /// userId
        /// </summary>
        public NullableUInt64 user_id { get; set; }

        /// <summary>
        /// Nested filter object. It is written inline under "props" and is replaced by a new
        /// instance whenever a load meets a "props" object.
        /// </summary>
        public OptionsProps props { get; set; }

        /// <summary>
        /// 
        /// query
        /// </summary>
        public NullableString query { get; set; }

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
        /// As in OptionsProps, the reader should already sit on this object's StartObject;
        /// otherwise the first Read returns it with an empty key and the whole object is skipped.
        /// An incoming "type" string matches no case and is not stored.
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

                // String form of the value, or empty for tokens such as Null and StartObject that
                // carry none.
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
                                case "query":
                                    this.query = new NullableString(readerValue);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        }
                    // interval is parsed with uint.Parse and userId with ulong.Parse from the
                    // token's text, so 500 becomes 500. A negative or fractional number makes the
                    // Parse call throw.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        {
                            switch (currentKey)
                            {
                                case "userId":
                                    this.user_id = new NullableUInt64(ulong.Parse(readerValue));
                                    break;
                                case "interval":
                                    this.interval = new NullableUInt32(uint.Parse(readerValue));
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
                                case "subscriptionId":
                                    this.subscription_id = new NullableString(null);
                                    break;
                                case "query":
                                    this.query = new NullableString(null);
                                    break;
                                case "userId":
                                    this.user_id = new NullableUInt64((ulong?)null);
                                    break;
                                case "interval":
                                    this.interval = new NullableUInt32((uint?)null);
                                    break;
                                // A JSON null for props drops the whole nested object, so
                                // OutputAsJson then leaves "props" out.
                                case "props":
                                    this.props = null;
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
                                // currentKey still holds "props" because the PropertyName branch
                                // read it just before advancing onto this StartObject.
                                if (currentKey == "props")
                                {
                                    props = new OptionsProps();
                                    // OptionsProps.LoadFromJson reads up to its nested EndObject
                                    // and stops there. The next Read of this loop then moves to
                                    // the following property, so later fields such as query are
                                    // still loaded.
                                    props.LoadFromJson(ref reader);
                                }
                                else
                                {
                                    // Objects under any other key are passed over as a whole by
                                    // Skip.
                                    reader.Skip(); // Skipping nested object
                                }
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
        /// Always starts with type "graphql_subscription", then writes subscriptionId, interval,
        /// userId, props and query in that order, each only when its null check passes. With
        /// subscription_id "s1" and interval 500 set, the result is
        /// {"type":"graphql_subscription","subscriptionId":"s1","interval":500}.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            {
                writer.WriteStartObject();

                // Set type to graphql_subscription
                writer.WritePropertyName("type");
                writer.WriteValue("graphql_subscription");

                // Include subscription id only if it has a value
                if (this.subscription_id != null)
                {
                    writer.WritePropertyName("subscriptionId");
                    writer.WriteValue((string)this.subscription_id);
                }

                // Include interval only if it has a value
                if (this.interval != null)
                {
                    writer.WritePropertyName("interval");
                    writer.WriteValue((UInt32?)this.interval);
                }

                // Include user id only if it has a value
                if (this.user_id != null)
                {
                    writer.WritePropertyName("userId");
                    writer.WriteValue((UInt64?)this.user_id);
                }

                // Include props only if it has a value
                if (this.props != null)
                {
                    // WriteRawValue inserts the props text unchanged, so it must be the bare
                    // object from OutputAsJson; AsJson would add a second "props" level.
                    writer.WritePropertyName("props");
                    writer.WriteRawValue(this.props.OutputAsJson());
                }

                // Include query only if it has a value
                if (this.query != null)
                {
                    writer.WritePropertyName("query");
                    writer.WriteValue((string)this.query);
                }

                writer.WriteEndObject();
            }
            // Returns the whole request as one compact JSON object.
            return stringWriter.ToString();
        }
    }
}
