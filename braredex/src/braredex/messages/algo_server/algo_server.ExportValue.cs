/*
 * Maps one exported value to and from JSON: an id plus five typed slots (decimal, bool, int,
 * string and timestamp), any combination of which may be set. LoadFromJson walks the token stream
 * and fills each slot from the value token that follows its property name, picking the branch by
 * the token's JSON type. OutputAsJson writes back only the slots whose null test fails, and AsJson
 * nests that body under the key ExportValue. ExportValues builds its content array by calling
 * LoadFromJson once per element, with the reader on that element's opening brace.
 */
using System;
using System.Dynamic;
using System.IO;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using braredex;

namespace braredex.messages.algo_server
{
    /// <summary>
    /// ExportValue to be exported
    /// </summary>
    internal class ExportValue : TTMessageType.ITTMessage
    {
        public override string ToString()
        {
            return AsJson();
        }
        public override string AsJson()
        {
            return "{\"ExportValue\": " + OutputAsJson() + "}";
        }
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            System.String curr_name = System.String.Empty;
            while (reader.Read())
            {
                // Moves from the name to its value; a name is honoured only when its value has the
                // JSON type that the matching branch handles, e.g. "v_bool":"yes" is a String
                // token and is ignored.
                if (reader.TokenType == JsonToken.PropertyName) { curr_name = reader.Value.ToString(); reader.Read(); }
                String val = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    default:
                        {
                            // Returning on the closing brace leaves the reader on it, which
                            // ExportValues relies on to go on to the next array element.
                            if (reader.TokenType == JsonToken.EndObject) return;
                            // No slot holds an object or array, so nested values are skipped
                            // whole.
                            if (reader.TokenType == JsonToken.StartObject) reader.Skip();
                            else if (reader.TokenType == JsonToken.StartArray) reader.Skip();
                        }
                        break;
                    case JsonToken.String:
                        {
                            if (curr_name == "id") { id = new NullableString(val); }
                            else if (curr_name == "v_string") { v_string = new NullableString(val); }
                        }
                        break;
                    case JsonToken.Boolean:
                        {
                            // The reader holds a bool whose text is True or False, which
                            // Boolean.Parse turns back into the bool.
                            if (curr_name == "v_bool") { v_bool = Boolean.Parse(val); }
                        }
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        {
                            // Read as an unsigned whole number; a negative value throws
                            // OverflowException and a fractional one throws FormatException.
                            if (curr_name == "v_timestamp") { v_timestamp = new NullableUInt64(UInt64.Parse(val)); }
                            else if (curr_name == "v_int32") { v_int32 = new NullableInt32(int.Parse(val)); }
                            else if (curr_name == "v_double") { v_double = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float)); }
                        }
                        break;
                    case JsonToken.Null:
                        {
                            // An explicit null resets the named slot: a wrapper around null for
                            // the wrapped types and plain null for v_bool.
                            if (curr_name == "id") { id = new NullableString(null); }
                            else if (curr_name == "v_string") { v_string = new NullableString(null); }
                            else if (curr_name == "v_bool") { v_bool = (bool?)null; }
                            else if (curr_name == "v_timestamp") { v_timestamp = new NullableUInt64((UInt64?)null); }
                            else if (curr_name == "v_int32") { v_int32 = new NullableInt32((int?)null); }
                            else if (curr_name == "v_double") { v_double = new NullableDecimal((decimal?)null); }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Outputs the json string of the object.
        /// </summary>
        /// <returns>The output as json.</returns>
        public override string OutputAsJson()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            if (id != null)
            {
                writer.WritePropertyName("id");
                writer.WriteValue((string)id);
            }
            if (v_double != null)
            {
                writer.WritePropertyName("v_double");
                // v_double holds a decimal and is written as a JSON number.
                writer.WriteValue((decimal?)v_double);
            }
            if (v_bool != null)
            {
                writer.WritePropertyName("v_bool");
                // The bool? is written directly as true or false, which the Boolean branch reads
                // back.
                writer.WriteValue(v_bool);
            }
            if (v_int32 != null)
            {
                writer.WritePropertyName("v_int32");
                writer.WriteValue((int?)v_int32);
            }
            if (v_string != null)
            {
                writer.WritePropertyName("v_string");
                writer.WriteValue((string)v_string);
            }
            if (v_timestamp != null)
            {
                writer.WritePropertyName("v_timestamp");
                writer.WriteValue((UInt64?)v_timestamp);
            }
            writer.WriteEndObject();
            // Only the inner object is returned; AsJson adds the type-name wrapper.
            return sw.ToString();
        }
        /// <summary>
        /// Generated output
        /// </summary>
        public NullableString id { get; set; }
        /// <summary>
        /// Generated output
        /// </summary>
        public NullableDecimal v_double { get; set; }
        /// <summary>
        /// Generated output
        /// </summary>
        public bool? v_bool { get; set; }
        /// <summary>
        /// Generated output
        /// </summary>
        public NullableInt32 v_int32 { get; set; }
        /// <summary>
        /// Generated output
        /// </summary>
        public NullableString v_string { get; set; }
        /// <summary>
        /// Generated output
        /// </summary>
        public NullableUInt64 v_timestamp { get; set; }
    }
}
