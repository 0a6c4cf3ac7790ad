/*
 * Maps one side-channel response message to and from JSON text. LoadFromJson walks a Newtonsoft
 * token stream and fills the nine properties by matching each value token against the most recent
 * property name. OutputAsJson writes back only the properties whose null test fails, and AsJson
 * wraps that body under the key AlgoSideChannelResponse. The two enums travel as plain numbers in
 * both directions, so the Integer branch of the reader is what restores type and status. The
 * properties are the only state, and a load assigns only the fields named in the input, leaving
 * the others as they were.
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
    /// Response message from SideChannel
    /// </summary>
    internal class AlgoSideChannelResponse : TTMessageType.ITTMessage
    {
        /// <summary>
        /// Returns the wrapped form from AsJson, so printing an instance shows the type-name key as
        /// well as its fields.
        /// </summary>
        public override string ToString()
        {
            return AsJson();
        }
        /// <summary>
        /// The body is nested one level deeper, e.g. {"AlgoSideChannelResponse": {"cl_ord_id":7}};
        /// LoadFromJson would treat that inner object as a nested value and skip it, so the caller
        /// must step past the outer key first.
        /// </summary>
        public override string AsJson()
        {
            return "{\"AlgoSideChannelResponse\": " + OutputAsJson() + "}";
        }
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Holds the last property name seen; every value token is matched against it until the
            // next name replaces it.
            System.String curr_name = System.String.Empty;
            // The reader must start on this object's opening brace so the first Read lands on its
            // first property; a reader placed before the brace would see the whole object as a
            // nested one and skip it.
            while (reader.Read())
            {
                // Consumes the name and advances once, so the switch below sees the value token
                // itself.
                if (reader.TokenType == JsonToken.PropertyName) { curr_name = reader.Value.ToString(); reader.Read(); }
                // Text of a scalar value; it is empty for tokens that carry no value, such as
                // StartObject or Null.
                String val = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    default:
                        {
                            // Only this object's own closing brace reaches this test, because Skip
                            // leaves the reader on a nested value's end token and the next loop
                            // Read moves past it.
                            if (reader.TokenType == JsonToken.EndObject) return;
                            // No field here holds an object or array, so such values are passed
                            // over whole.
                            if (reader.TokenType == JsonToken.StartObject) reader.Skip();
                            else if (reader.TokenType == JsonToken.StartArray) reader.Skip();
                        }
                        break;
                    case JsonToken.String:
                        {
                            // A string under a name that is not one of the four string fields is
                            // ignored.
                            if (curr_name == "order_id") { order_id = new NullableString(val); }
                            else if (curr_name == "server_id") { server_id = new NullableString(val); }
                            else if (curr_name == "exch_order_assoc") { exch_order_assoc = new NullableString(val); }
                            else if (curr_name == "response") { response = new NullableString(val); }
                        }
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        {
                            // UInt64.Parse takes only plain digits, so -1 throws OverflowException
                            // and a fractional Float such as 1.5 throws FormatException, ending
                            // the load with an exception.
                            if (curr_name == "cl_ord_id") { cl_ord_id = new NullableUInt64(UInt64.Parse(val)); }
                            else if (curr_name == "user_id") { user_id = new NullableUInt64(UInt64.Parse(val)); }
                            else if (curr_name == "account_id") { account_id = new NullableUInt64(UInt64.Parse(val)); }
                            else if (curr_name == "type") { type = (braredex.AlgoSideChannelRequestType?)UInt64.Parse(val); }
                            else if (curr_name == "status") { status = (braredex.AlgoSideChannelRequestStatus?)UInt64.Parse(val); }
                        }
                        break;
                    case JsonToken.Null:
                        {
                            // An explicit JSON null stores a wrapper around null for the wrapped
                            // fields and plain null for the two enums, instead of leaving the
                            // property untouched.
                            if (curr_name == "order_id") { order_id = new NullableString(null); }
                            else if (curr_name == "server_id") { server_id = new NullableString(null); }
                            else if (curr_name == "exch_order_assoc") { exch_order_assoc = new NullableString(null); }
                            else if (curr_name == "response") { response = new NullableString(null); }
                            else if (curr_name == "cl_ord_id") { cl_ord_id = new NullableUInt64((UInt64?)null); }
                            else if (curr_name == "user_id") { user_id = new NullableUInt64((UInt64?)null); }
                            else if (curr_name == "account_id") { account_id = new NullableUInt64((UInt64?)null); }
                            else if (curr_name == "type") { type = (braredex.AlgoSideChannelRequestType?)null; }
                            else if (curr_name == "status") { status = (braredex.AlgoSideChannelRequestStatus?)null; }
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
            // Properties are written in declaration order, but LoadFromJson matches by name, so
            // input in any order loads the same.
            System.IO.StringWriter sw = new System.IO.StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            // Each property is written only when its null test fails, so absent fields stay absent
            // in the output instead of appearing as null.
            if (cl_ord_id != null)
            {
                writer.WritePropertyName("cl_ord_id");
                // The wrapper goes through its explicit conversion to UInt64? so the writer emits
                // a JSON number.
                writer.WriteValue((UInt64?)cl_ord_id);
            }
            if (order_id != null)
            {
                writer.WritePropertyName("order_id");
                writer.WriteValue((string)order_id);
            }
            if (user_id != null)
            {
                writer.WritePropertyName("user_id");
                writer.WriteValue((UInt64?)user_id);
            }
            if (server_id != null)
            {
                writer.WritePropertyName("server_id");
                writer.WriteValue((string)server_id);
            }
            if (account_id != null)
            {
                writer.WritePropertyName("account_id");
                writer.WriteValue((UInt64?)account_id);
            }
            if (type != null)
            {
                writer.WritePropertyName("type");
                // Enums are written as their numeric value, e.g. a type whose value is 2 becomes
                // "type":2, which the reader's Integer branch casts back.
                writer.WriteValue((UInt64?)type);
            }
            if (status != null)
            {
                writer.WritePropertyName("status");
                writer.WriteValue((UInt64?)status);
            }
            if (exch_order_assoc != null)
            {
                writer.WritePropertyName("exch_order_assoc");
                writer.WriteValue((string)exch_order_assoc);
            }
            if (response != null)
            {
                writer.WritePropertyName("response");
                writer.WriteValue((string)response);
            }
            writer.WriteEndObject();
            // Only the inner object is returned; AsJson adds the type-name wrapper.
            return sw.ToString();
        }
        /// <summary>
        /// Generated output
        /// </summary>
        public NullableUInt64 cl_ord_id { get; set; }
        /// <summary>
        /// Generated output
        /// </summary>
        public NullableString order_id { get; set; }
        /// <summary>
        /// Generated output
        /// </summary>
        public NullableUInt64 user_id { get; set; }
        /// <summary>
        /// Generated output
        /// </summary>
        public NullableString server_id { get; set; }
        /// <summary>
        /// Generated output
        /// </summary>
        public NullableUInt64 account_id { get; set; }
        /// <summary>
        /// Generated output
        /// </summary>
        public braredex.AlgoSideChannelRequestType? type { get; set; }
        /// <summary>
        /// Generated output
        /// </summary>
        public braredex.AlgoSideChannelRequestStatus? status { get; set; }
        /// <summary>
        /// Generated output
        /// </summary>
        public NullableString exch_order_assoc { get; set; }
        /// <summary>
        /// Generated output
        /// </summary>
        public NullableString response { get; set; }
    }
}
