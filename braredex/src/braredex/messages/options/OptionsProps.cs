/*
 * Holds the optional filter fields of an options subscription and converts them to and from JSON
 * with Newtonsoft's streaming reader and writer. LoadFromJson walks the tokens of one object. It
 * remembers the last property name, assigns a field when a matching value token arrives, and
 * returns on the object's EndObject so a parent reader can carry on. OutputAsJson writes each set
 * field under its camel-case key in a fixed order. AsJson and ToString wrap that object under a
 * "props" key. OptionsSubscriptionRequest embeds the unwrapped OutputAsJson form and hands its
 * nested "props" object to LoadFromJson.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.options
{
    /// <summary>
    /// Props of an OptionsSubscriptionRequest message
    /// </summary>
    class OptionsProps : TTMessageType.ITTMessage
    {
        /// <summary>
        /// curveGroupId
        /// </summary>
        public NullableInt32 curve_group_id { get; set; }

        /// <summary>
        /// curveGroupType
        /// </summary>
        public NullableString curve_group_type { get; set; }

        /// <summary>
        /// subscriptionId
        /// </summary>
        public NullableString subscription_id { get; set; }

        /// <summary>
        /// instrumentId
        /// </summary>
        public NullableUInt64 instrument_id { get; set; }

        /// <summary>
        /// userId
        /// </summary>
        public NullableUInt64 user_id { get; set; }

        /// <summary>
        /// signDeltas
        /// </summary>
        public bool? sign_deltas { get; set; }

        /// <summary>
        /// Return message as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the wrapped form from AsJson, so the text looks like {"props": {...}} rather
            // than the bare object.
            return AsJson();
        }

        /// <summary>
        /// Alias for OutputAsJson
        /// </summary>
        /// <returns></returns>
        public override string AsJson()
        {
            // Unlike the sibling message classes, this does not just alias OutputAsJson. It nests
            // the object under "props", so code that embeds this object in a parent message must
            // call OutputAsJson, or the key would appear twice.
            return "{\"props\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Expects the reader to sit on this object's StartObject, where OptionsSubscriptionRequest
        /// leaves it. If the reader is before it, the first Read returns that StartObject with an
        /// empty key, the default branch skips the whole object, and no field is set. Keys absent
        /// from the JSON leave their properties unchanged.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Holds the last property name seen. It stays set after its value is handled, until
            // the next PropertyName replaces it.
            string currentKey = string.Empty;

            while (reader.Read())
            {
                // Assign field name
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    currentKey = reader.Value.ToString();
                    // Advances onto the value so the same iteration handles it; the switch below
                    // sees the value token, not the PropertyName.
                    reader.Read();
                }

                // String form of the token's value, or empty for tokens that carry no value, such
                // as Null, StartObject and EndObject.
                var readerValue = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        {
                            switch (currentKey)
                            {
                                case "curveGroupType":
                                    this.curve_group_type = new NullableString(readerValue);
                                    break;
                                case "subscriptionId":
                                    this.subscription_id = new NullableString(readerValue);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        }
                    // reader.Value is a boxed bool whose ToString gives "True" or "False".
                    // bool.Parse accepts either case, so a JSON true becomes sign_deltas = true.
                    case JsonToken.Boolean:
                        {

                            switch (currentKey)
                            {
                                case "signDeltas":
                                    this.sign_deltas = bool.Parse(readerValue);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        }
                    // Integer and Float tokens share this branch and are parsed from their string
                    // form, so 42 under "instrumentId" becomes 42. A fractional, negative or
                    // out-of-range number makes the Parse call throw.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        {
                            switch (currentKey)
                            {
                                case "instrumentId":
                                    this.instrument_id = new NullableUInt64(ulong.Parse(readerValue));
                                    break;
                                case "userId":
                                    this.user_id = new NullableUInt64(ulong.Parse(readerValue));
                                    break;
                                case "curveGroupId":
                                    this.curve_group_id = new NullableInt32(int.Parse(readerValue));
                                    break;
                                default:
                                    break;
                            }
                            break;
                        }
                    // An explicit JSON null replaces any earlier value: the wrapper properties get
                    // a wrapper built from null, and sign_deltas becomes null.
                    case JsonToken.Null:
                        {
                            switch (currentKey)
                            {
                                case "curveGroupType":
                                    this.curve_group_type = new NullableString(null);
                                    break;
                                case "subscriptionId":
                                    this.subscription_id = new NullableString(null);
                                    break;
                                case "signDeltas":
                                    this.sign_deltas = null;
                                    break;
                                case "instrumentId":
                                    this.instrument_id = new NullableUInt64((ulong?)null);
                                    break;
                                case "userId":
                                    this.user_id = new NullableUInt64((ulong?)null);
                                    break;
                                case "curveGroupId":
                                    this.curve_group_id = new NullableInt32((int?)null);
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
                                // Returning here leaves the reader on this object's EndObject, so
                                // a parent's loop can continue with its next token.
                                return;
                            }
                            else if (reader.TokenType == JsonToken.StartObject)
                            {
                                // Skip moves the reader to the matching end token; the nested
                                // content is ignored and the next Read resumes after it.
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
        /// Builds a new JSON object on each call. Each property is written only when its null check
        /// passes, in the order curveGroupId, curveGroupType, subscriptionId, instrumentId, userId,
        /// signDeltas. For example, with only curve_group_id 5 and sign_deltas true set, the result
        /// is {"curveGroupId":5,"signDeltas":true}.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            {
                writer.WriteStartObject();

                // Include curve group id only if it has a value
                if (this.curve_group_id != null)
                {
                    writer.WritePropertyName("curveGroupId");
                    writer.WriteValue((Int32?)this.curve_group_id);
                }

                // Include curve group type only if it has a value
                if (this.curve_group_type != null)
                {
                    writer.WritePropertyName("curveGroupType");
                    writer.WriteValue((string)this.curve_group_type);
                }

                // Include subscription id only if it has a value
                if (subscription_id != null)
                {
                    writer.WritePropertyName("subscriptionId");
                    writer.WriteValue((string)this.subscription_id);
                }

                // Include instrument id only if it has a value
                if (this.instrument_id != null)
                {
                    writer.WritePropertyName("instrumentId");
                    writer.WriteValue((UInt64?)this.instrument_id);
                }

                // Include user id only if it has a value
                if (this.user_id != null)
                {
                    writer.WritePropertyName("userId");
                    writer.WriteValue((UInt64?)this.user_id);
                }

                // Include sign deltas only if it has a value
                if (this.sign_deltas.HasValue)
                {
                    // sign_deltas is a plain bool?, so an explicit false is still written; only a
                    // missing value is left out.
                    writer.WritePropertyName("signDeltas");
                    writer.WriteValue(this.sign_deltas);
                }

                writer.WriteEndObject();
            }
            // Returns the bare object without the "props" wrapper, which is the form a parent
            // writes as a raw value.
            return stringWriter.ToString();
        }
    }
}
