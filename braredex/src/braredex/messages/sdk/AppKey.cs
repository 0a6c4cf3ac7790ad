/*
 * Holds one application key record and converts it to and from JSON. LoadFromJson walks a
 * Newtonsoft token stream and matches each value against the wire name that came before it,
 * assigning the matching property. It stops at the closing brace of the current object.
 * OutputAsJson writes the set properties under their C# property names, AsJson wraps that text in
 * an outer object keyed by the class name, and ToString returns the same text. Because the written
 * names differ from the wire names, LoadFromJson does not recognise the properties in
 * OutputAsJson's text.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;

namespace braredex.messages.sdk
{
    internal class AppKey : TTMessageType.ITTMessage
    {
        /// <summary>
        /// LoadFromJson matches these wire names with its own string literals rather than reading
        /// the attribute, so a name changed here must also be changed there.
        /// </summary>
        [JsonProperty("sAppKeyValue")]
        public NullableString key
        {
            get; set;
        }
        [JsonProperty("sAppKeyName")]
        public NullableString name
        {
            get; set;
        }
        [JsonProperty("iAppKeyTypeId")]
        public NullableInt32 key_type
        {
            get; set;
        }
        [JsonProperty("bAppKeyInactive")]
        public Nullable<bool> is_inactive
        {
            get; set;
        }
        [JsonProperty("bAppKeyInactiveTT")]
        public Nullable<bool> is_inactive_tt
        {
            get; set;
        }
        [JsonProperty("iAppKeyUsagePlanId")]
        public NullableInt32 key_plan
        {
            get; set;
        }
        [JsonProperty("sAppKeyUsagePlanName")]
        public NullableString key_plan_name
        {
            get; set;
        }
        public override string ToString() { return AsJson(); }
        /// <summary>
        /// AsJson - Provides all object data as json, see: json_interface
        /// </summary>
        public override string AsJson()
        {
            // Wraps the body under the class name, e.g. {"AppKey": {"key":"abc"}} when only key is
            // set.
            return "{\"AppKey\": " + OutputAsJson() + "}";
        }
        /// <summary>
        /// LoadJson - Populates object with json string data, see: json_interface
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // The tag name carries over between loop passes, so each value token is matched
            // against the property name read most recently.
            string json_tag_name = string.Empty;
            while (reader.Read())
            {
                // A property name is remembered and the reader is advanced onto its value, so the
                // switch below sees the value token in the same pass.
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    json_tag_name = reader.Value.ToString();
                    reader.Read();
                }
                // Null tokens and object or array starts have no Value, which gives an empty
                // string here; none of those branches parse it.
                var json_value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        {
                            if (json_tag_name == "sAppKeyValue")
                            {
                                key = new NullableString(json_value);
                            }
                            else if (json_tag_name == "sAppKeyName")
                            {
                                name = new NullableString(json_value);
                            }
                            else if (json_tag_name == "sAppKeyUsagePlanName")
                            {
                                key_plan_name = new NullableString(json_value);
                            }
                            break;
                        }
                    case JsonToken.Boolean:
                        {
                            if (json_tag_name == "bAppKeyInactive")
                            {
                                // A Boolean token's Value is a bool whose text is "True" or
                                // "False", which Boolean.Parse accepts; for example true becomes
                                // "True" and then true.
                                is_inactive = Boolean.Parse(json_value);
                            }
                            else if (json_tag_name == "bAppKeyInactiveTT")
                            {
                                is_inactive_tt = Boolean.Parse(json_value);
                            }
                            break;
                        }
                    // Integer and Float tokens share this branch and the text is parsed as Int32,
                    // e.g. 42 gives "42" and then 42; a number outside the Int32 range makes
                    // Int32.Parse throw.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        {
                            if (json_tag_name == "iAppKeyTypeId")
                            {
                                key_type = new NullableInt32(Int32.Parse(json_value));
                            }
                            else if (json_tag_name == "iAppKeyUsagePlanId")
                            {
                                key_plan = new NullableInt32(Int32.Parse(json_value));
                            }
                            break;
                        }
                    // An explicit JSON null stores a wrapper holding null, or a null bool; a
                    // property missing from the input leaves its field as it was.
                    case JsonToken.Null:
                        {
                            if (json_tag_name == "sAppKeyValue")
                            {
                                key = new NullableString(null);
                            }
                            else if (json_tag_name == "sAppKeyName")
                            {
                                name = new NullableString(null);
                            }
                            else if (json_tag_name == "sAppKeyUsagePlanName")
                            {
                                key_plan_name = new NullableString(null);
                            }
                            else if (json_tag_name == "bAppKeyInactive")
                            {
                                is_inactive = (Nullable<bool>)null;
                            }
                            else if (json_tag_name == "bAppKeyInactiveTT")
                            {
                                is_inactive_tt = (Nullable<bool>)null;
                            }
                            else if (json_tag_name == "iAppKeyTypeId")
                            {
                                key_type = new NullableInt32((Nullable<Int32>)null);
                            }
                            else if (json_tag_name == "iAppKeyUsagePlanId")
                            {
                                key_plan = new NullableInt32((Nullable<Int32>)null);
                            }
                            break;
                        }
                    default:
                        {
                            // Reaching the closing brace ends loading and leaves the reader on it
                            // for the caller. Nested objects and arrays are skipped whole, so
                            // their closing tokens never reach this check.
                            if (reader.TokenType == JsonToken.EndObject) { return; }
                            if (reader.TokenType == JsonToken.StartObject)
                            {
                                //start of unknown tag, read to end
                                reader.Skip();
                            }
                            else if (reader.TokenType == JsonToken.StartArray)
                            {
                                //start of unknown array tag
                                reader.Skip();
                            }
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// OutputAsJson - Provides this object data as a json string
        /// </summary>
        public override string OutputAsJson()
        {
            var sb = new StringWriter();
            var writer = new JsonTextWriter(sb);
            writer.WriteStartObject();
            // Properties are written in a fixed order, each only when its null check passes; for
            // example a record with only name "x" set gives {"name":"x"}.
            if (key != null)
            {
                writer.WritePropertyName("key");
                writer.WriteValue((string)key);
            }
            if (name != null)
            {
                writer.WritePropertyName("name");
                writer.WriteValue((string)name);
            }
            if (key_type != null)
            {
                writer.WritePropertyName("key_type");
                writer.WriteValue((Nullable<Int32>)key_type);
            }
            if (is_inactive != null)
            {
                writer.WritePropertyName("is_inactive");
                writer.WriteValue(is_inactive);
            }
            if (is_inactive_tt != null)
            {
                writer.WritePropertyName("is_inactive_tt");
                writer.WriteValue(is_inactive_tt);
            }
            if (key_plan != null)
            {
                writer.WritePropertyName("key_plan");
                writer.WriteValue((Nullable<Int32>)key_plan);
            }
            if (key_plan_name != null)
            {
                writer.WritePropertyName("key_plan_name");
                writer.WriteValue((string)key_plan_name);
            }
            writer.WriteEndObject();
            return sb.ToString();
        }
    }
}
