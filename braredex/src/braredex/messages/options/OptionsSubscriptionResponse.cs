/*
 * Carries one data update for a subscription: its id and a query payload kept as a string.
 * OutputAsJson always writes "type" from typeName, followed by whichever of subscriptionId and
 * queryData pass their null checks. LoadFromJson reads only string and null values for those two
 * keys. Numbers, booleans, nested objects and arrays are ignored, and the incoming "type" string
 * matches no case and is not stored.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.options
{
    /// <summary>
    /// OptionsSubscriptionResponse message
    /// </summary>
    class OptionsSubscriptionResponse : TTMessageType.ITTMessage
    {
        /// <summary>
        /// 
        /// subscriptionId
        /// </summary>
        public NullableString subscription_id { get; set; }

        /// <summary>
        /// 
        /// queryData
        /// </summary>
        public NullableString query_data { get; set; }

        /// <summary>
        /// Written as the "type" value of every serialized response. Being internal static, it is
        /// shared by all instances and visible across the assembly.
        /// </summary>
        internal static readonly string typeName = "SubscriptionData";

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
        /// Keys absent from the JSON leave their properties unchanged. The reader should sit on the
        /// object's StartObject, because a StartObject returned by the first Read is skipped along
        /// with its content.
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

                // String form of the value, or empty for tokens such as Null that carry none.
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
                                // queryData must arrive as a JSON string. If it arrives as an
                                // object or array, it reaches the default branch and is skipped,
                                // leaving query_data unchanged.
                                case "queryData":
                                    this.query_data = new NullableString(readerValue);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        }
                    // An explicit null replaces any earlier value with a wrapper built from null.
                    case JsonToken.Null:
                        {
                            switch (currentKey)
                            {
                                case "subscriptionId":
                                    this.subscription_id = new NullableString(null);
                                    break;
                                case "queryData":
                                    this.query_data = new NullableString(null);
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
        /// For example, with only subscription_id "s1" set, the result is
        /// {"type":"SubscriptionData","subscriptionId":"s1"}; with neither field set, only the type
        /// is written.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            {
                writer.WriteStartObject();

                // Include type always
                writer.WritePropertyName("type");
                writer.WriteValue(typeName);

                // Include subscription id only if it has a value
                if (this.subscription_id != null)
                {
                    writer.WritePropertyName("subscriptionId");
                    writer.WriteValue((string)this.subscription_id);
                }

                // Include query data only if it has a value
                if (this.query_data != null)
                {
                    writer.WritePropertyName("queryData");
                    writer.WriteValue((string)this.query_data);
                }

                writer.WriteEndObject();
            }
            return stringWriter.ToString();
        }
    }
}
