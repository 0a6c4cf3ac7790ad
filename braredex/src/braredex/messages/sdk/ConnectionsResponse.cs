/*
 * Turns a JSON reply listing connections into nested message objects and writes them back out as
 * JSON. Each level (response, result entry, connection info, connection field) reads from one
 * JsonTextReader passed by ref. A level consumes tokens up to its own closing brace, and when it
 * meets an object or array it owns it hands the reader to the next level down. That child returns
 * on its own EndObject, so the caller can carry on from there. Unknown keys, and nested objects or
 * arrays that no level owns, are skipped whole. Output uses snake_case property names and leaves
 * out null members and empty arrays.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static braredex.messages.TTMessageType;

namespace braredex.messages.sdk
{
    /// <summary>
    /// Top level of the reply: an array of result entries plus a boolean read from "bLastPage" and
    /// text read from "oPagingInfo".
    /// </summary>
    internal class ConnectionsResponse : ITTMessage
    {
        /// <summary>
        /// The JsonProperty names serve Newtonsoft's attribute-based serializer. The hand-written
        /// LoadFromJson below compares the same key strings itself. This property is filled only
        /// from an array under "aResult" and stays null when that key is absent.
        /// </summary>
        [JsonProperty("aResult")]
        public ConnectionsResponse.Result[] result { get; set; }
        /// <summary>
        /// Set only from a boolean token or a JSON null; a number or string under "bLastPage" is
        /// ignored.
        /// </summary>
        [JsonProperty("bLastPage")]
        public bool? last_page { get; set; }
        /// <summary>
        /// A JSON string gives a wrapper holding that text. A JSON null gives a wrapper holding
        /// null rather than a null reference.
        /// </summary>
        [JsonProperty("oPagingInfo")]
        public NullableString paging_info { get; set; }

        public override string ToString() { return AsJson(); }
        /// <summary>
        /// Wraps the body in an object keyed by the class name, for example {"ConnectionsResponse":
        /// {"last_page":true}} when only last_page is set.
        /// </summary>
        public override string AsJson() { return "{\"ConnectionsResponse\": " + OutputAsJson() + "}"; }

        /// <summary>
        /// Call with the reader on this object's StartObject (or just before its first property),
        /// because the first Read moves on to the next token. Reads properties until this object's
        /// closing brace and returns there.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Holds the most recent property name. It stays set while the value tokens that follow
            // are handled, so each case below knows which field a value belongs to.
            string __name = string.Empty;
            // If input ends before the closing brace, Read returns false and the loop ends,
            // keeping whatever fields were already read.
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    __name = reader.Value.ToString();
                    // Steps from the name onto its value so the switch below sees the value token,
                    // not the name.
                    reader.Read();
                }
                // Text form of the current token's value, or an empty string for tokens that carry
                // none, such as start and end markers or null.
                string value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    // No numeric fields exist at this level, so numbers are dropped.
                    case JsonToken.Integer:
                        break;
                    case JsonToken.Float:
                        break;
                    case JsonToken.String:
                        if (__name == "oPagingInfo") { paging_info = new NullableString(value); }
                        break;
                    case JsonToken.Boolean:
                        // reader.Value is a boxed bool whose ToString gives "True" or "False",
                        // both of which bool.Parse accepts.
                        if (__name == "bLastPage") { last_page = bool.Parse(value); }
                        break;
                    case JsonToken.Null:
                        if (__name == "oPagingInfo") { paging_info = new NullableString(null); }
                        if (__name == "bLastPage") { last_page = null; }
                        break;
                    // Only this object's own closing brace reaches here. Nested objects are either
                    // skipped or read by a child that consumes its own EndObject.
                    case JsonToken.EndObject:
                        return;
                    case JsonToken.StartObject:
                        // Skip moves to the matching EndObject, so an unexpected nested object is
                        // passed over with all its contents.
                        reader.Skip();
                        break;
                    case JsonToken.StartArray:
                        // The element loop below leaves the reader on the EndArray, and the outer
                        // loop's next Read moves past it.
                        if (__name == "aResult")
                        {
                            List<ConnectionsResponse.Result> new_result = new List<ConnectionsResponse.Result>();
                            // Each StartObject element is handed to a new Result, which returns on
                            // that element's EndObject. The next Read then lands on the following
                            // element or on the EndArray. Elements that are not objects are read
                            // past and ignored.
                            while (reader.TokenType != JsonToken.EndArray)
                            {
                                // Stops at end of input, so a truncated array keeps the elements
                                // read so far.
                                if (!reader.Read()) { break; }
                                if (reader.TokenType == JsonToken.StartObject)
                                {
                                    ConnectionsResponse.Result _result = new ConnectionsResponse.Result();
                                    _result.LoadFromJson(ref reader);
                                    new_result.Add(_result);
                                }
                            }
                            // Replaces any earlier value. An empty JSON array gives an empty
                            // array, not null.
                            result = new_result.ToArray();
                        }
                        else
                        {
                            // Arrays under any other key are skipped together with their contents.
                            reader.Skip();
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds this object's JSON with snake_case keys such as "result" and "last_page". These
        /// differ from the prefixed keys LoadFromJson matches.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter strwriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(strwriter);
            writer.WriteStartObject();
            // An empty array is left out just like a null one, so the output never contains
            // "result": [].
            if (result != null && result.Length > 0)
            {
                writer.WritePropertyName("result");
                writer.WriteStartArray();
                foreach (ConnectionsResponse.Result _result in result)
                {
                    // Each element returns its own complete object text, which WriteRawValue
                    // inserts unchanged as one array item.
                    writer.WriteRawValue(_result.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            if (last_page != null)
            {
                writer.WritePropertyName("last_page");
                // Written as a JSON true or false, not as text.
                writer.WriteValue(last_page);
            }
            if (paging_info != null)
            {
                writer.WritePropertyName("paging_info");
                writer.WriteValue((string)paging_info);
            }
            writer.WriteEndObject();
            return strwriter.ToString();
        }

        /// <summary>
        /// One entry of the result array. Its only content is the connection info object under
        /// "oInfo".
        /// </summary>
        internal class Result : ITTMessage
        {
            [JsonProperty("oInfo")]
            public ConnectionsResponse.Result.ConnectionInfo connectioninfo { get; set; }

            public override string ToString() { return AsJson(); }
            public override string AsJson() { return "{\"Result\": " + OutputAsJson() + "}"; }

            /// <summary>
            /// Same token loop as the outer type, but with no scalar fields here: only an object or
            /// a null under "oInfo" is kept, and other values are ignored.
            /// </summary>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
                string __name = string.Empty;
                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)
                    {
                        __name = reader.Value.ToString();
                        reader.Read();
                    }
                    switch (reader.TokenType)
                    {
                        case JsonToken.Null:
                            if (__name == "oInfo") { connectioninfo = null; }
                            break;
                        case JsonToken.EndObject:
                            return;
                        case JsonToken.StartObject:
                            // The child reads from the same reader and returns on its own
                            // EndObject, so this loop continues with the entry's next property.
                            if (__name == "oInfo")
                            {
                                connectioninfo = new ConnectionsResponse.Result.ConnectionInfo();
                                connectioninfo.LoadFromJson(ref reader);
                            }
                            else
                            {
                                reader.Skip();
                            }
                            break;
                        // No arrays belong to this level, so each one is skipped with its
                        // contents.
                        case JsonToken.StartArray:
                            reader.Skip();
                            break;
                        default:
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes the nested info as raw JSON under "connectioninfo". An entry without info
            /// becomes {}.
            /// </summary>
            public override string OutputAsJson()
            {
                StringWriter strwriter = new StringWriter();
                JsonTextWriter writer = new JsonTextWriter(strwriter);
                writer.WriteStartObject();
                if (connectioninfo != null)
                {
                    writer.WritePropertyName("connectioninfo");
                    writer.WriteRawValue(connectioninfo.OutputAsJson());
                }
                writer.WriteEndObject();
                return strwriter.ToString();
            }
            /// <summary>
            /// Details of one connection: five numeric ids, a name, enabled and deleted flags, and
            /// a list of configuration fields.
            /// </summary>
            internal class ConnectionInfo : ITTMessage
            {
                [JsonProperty("iConnectionId")]
                public NullableUInt64 id { get; set; }
                [JsonProperty("sConnectionName")]
                public NullableString name { get; set; }
                [JsonProperty("iConnectionExchangeId")]
                public NullableUInt64 exchange_id { get; set; }
                [JsonProperty("iConnectionMarketId")]
                public NullableUInt64 market_id { get; set; }
                [JsonProperty("bConnectionEnabled")]
                public bool? enabled { get; set; }
                [JsonProperty("iConnectionEnvironmentId")]
                public NullableUInt32 environment_id { get; set; }
                [JsonProperty("iConnectionTypeId")]
                public NullableUInt32 type_id { get; set; }
                [JsonProperty("bDeleted")]
                public bool? deleted { get; set; }
                /// <summary>
                /// Filled only from an array under "aFields". Each object in it becomes one
                /// ConnectionField.
                /// </summary>
                [JsonProperty("aFields")]
                public ConnectionsResponse.Result.ConnectionInfo.ConnectionField[] fields { get; set; }

                public override string ToString() { return AsJson(); }
                public override string AsJson() { return "{\"ConnectionInfo\": " + OutputAsJson() + "}"; }

                /// <summary>
                /// Numbers are matched by key to the five id fields, a string to the name, booleans
                /// to the two flags, and an "aFields" array to the field list. Other keys are
                /// ignored.
                /// </summary>
                public override void LoadFromJson(ref JsonTextReader reader)
                {
                    string __name = string.Empty;
                    while (reader.Read())
                    {
                        if (reader.TokenType == JsonToken.PropertyName)
                        {
                            __name = reader.Value.ToString();
                            reader.Read();
                        }
                        string value = reader.Value != null ? reader.Value.ToString() : "";
                        switch (reader.TokenType)
                        {
                            // Float shares the integer branch, so its text goes to the same parse
                            // calls. A value such as 7.5 makes ulong.Parse or uint.Parse throw a
                            // FormatException. A negative number, or a value above 4294967295 for
                            // the two 32-bit ids, throws an OverflowException.
                            case JsonToken.Integer:
                            case JsonToken.Float:
                                // For example, {"iConnectionId": 42} gives Value 42, text "42",
                                // and id wrapping 42.
                                if (__name == "iConnectionId") { id = new NullableUInt64(ulong.Parse(value)); }
                                else if (__name == "iConnectionExchangeId") { exchange_id = new NullableUInt64(ulong.Parse(value)); }
                                else if (__name == "iConnectionMarketId") { market_id = new NullableUInt64(ulong.Parse(value)); }
                                else if (__name == "iConnectionEnvironmentId") { environment_id = new NullableUInt32(uint.Parse(value)); }
                                else if (__name == "iConnectionTypeId") { type_id = new NullableUInt32(uint.Parse(value)); }
                                break;
                            case JsonToken.String:
                                if (__name == "sConnectionName") { name = new NullableString(value); }
                                break;
                            case JsonToken.Boolean:
                                if (__name == "bConnectionEnabled") { enabled = bool.Parse(value); }
                                else if (__name == "bDeleted") { deleted = bool.Parse(value); }
                                break;
                            // Wrapper fields receive a wrapper holding null, while the bool? flags
                            // are set to null, so an explicit null replaces any earlier value.
                            case JsonToken.Null:
                                if (__name == "sConnectionName") { name = new NullableString(null); }
                                else if (__name == "bConnectionEnabled") { enabled = null; }
                                else if (__name == "bDeleted") { deleted = null; }
                                else if (__name == "iConnectionId") { id = new NullableUInt64((ulong?)null); }
                                else if (__name == "iConnectionExchangeId") { exchange_id = new NullableUInt64((ulong?)null); }
                                else if (__name == "iConnectionMarketId") { market_id = new NullableUInt64((ulong?)null); }
                                else if (__name == "iConnectionEnvironmentId") { environment_id = new NullableUInt32((uint?)null); }
                                else if (__name == "iConnectionTypeId") { type_id = new NullableUInt32((uint?)null); }
                                break;
                            case JsonToken.EndObject:
                                return;
                            case JsonToken.StartObject:
                                reader.Skip();
                                break;
                            case JsonToken.StartArray:
                                // Same element loop as the top-level result array, building
                                // ConnectionField items that each stop on their own EndObject.
                                if (__name == "aFields")
                                {
                                    List<ConnectionsResponse.Result.ConnectionInfo.ConnectionField> new_fields = new List<ConnectionsResponse.Result.ConnectionInfo.ConnectionField>();
                                    while (reader.TokenType != JsonToken.EndArray)
                                    {
                                        if (!reader.Read()) { break; }
                                        if (reader.TokenType == JsonToken.StartObject)
                                        {
                                            ConnectionsResponse.Result.ConnectionInfo.ConnectionField _fields = new ConnectionsResponse.Result.ConnectionInfo.ConnectionField();
                                            _fields.LoadFromJson(ref reader);
                                            new_fields.Add(_fields);
                                        }
                                    }
                                    fields = new_fields.ToArray();
                                }
                                else
                                {
                                    reader.Skip();
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }

                /// <summary>
                /// Writes each member only when it is not null. Wrappers are cast to ulong?, uint?
                /// or string before writing, so the JSON holds plain numbers and strings.
                /// </summary>
                public override string OutputAsJson()
                {
                    StringWriter strwriter = new StringWriter();
                    JsonTextWriter writer = new JsonTextWriter(strwriter);
                    writer.WriteStartObject();
                    // A wrapper that holds null still passes this check whenever the reference
                    // itself is set.
                    if (id != null)
                    {
                        writer.WritePropertyName("id");
                        writer.WriteValue((ulong?)id);
                    }
                    if (name != null)
                    {
                        writer.WritePropertyName("name");
                        writer.WriteValue((string)name);
                    }
                    if (exchange_id != null)
                    {
                        writer.WritePropertyName("exchange_id");
                        writer.WriteValue((ulong?)exchange_id);
                    }
                    if (market_id != null)
                    {
                        writer.WritePropertyName("market_id");
                        writer.WriteValue((ulong?)market_id);
                    }
                    if (enabled != null)
                    {
                        writer.WritePropertyName("enabled");
                        writer.WriteValue(enabled);
                    }
                    if (environment_id != null)
                    {
                        writer.WritePropertyName("environment_id");
                        writer.WriteValue((uint?)environment_id);
                    }
                    if (type_id != null)
                    {
                        writer.WritePropertyName("type_id");
                        writer.WriteValue((uint?)type_id);
                    }
                    if (deleted != null)
                    {
                        writer.WritePropertyName("deleted");
                        writer.WriteValue(deleted);
                    }
                    // The field list is written as raw per-field objects and is omitted when it is
                    // empty or null.
                    if (fields != null && fields.Length > 0)
                    {
                        writer.WritePropertyName("fields");
                        writer.WriteStartArray();
                        foreach (ConnectionsResponse.Result.ConnectionInfo.ConnectionField _fields in fields)
                        {
                            writer.WriteRawValue(_fields.OutputAsJson());
                        }
                        writer.WriteEndArray();
                    }
                    writer.WriteEndObject();
                    return strwriter.ToString();
                }
                /// <summary>
                /// One configuration field of a connection. "sDisplayName" is text, as its prefix
                /// says; a number under that key is kept as its text.
                /// </summary>
                internal class ConnectionField : ITTMessage
                {
                    [JsonProperty("sValue")]
                    public NullableString value { get; set; }
                    [JsonProperty("bRequired")]
                    public bool? required { get; set; }
                    [JsonProperty("sDisplayName")]
                    public NullableString display_name { get; set; }
                    [JsonProperty("iDisplayOrder")]
                    public NullableUInt32 display_order { get; set; }
                    [JsonProperty("sExchangeName")]
                    public NullableString exchange_name { get; set; }
                    [JsonProperty("iExchangeId")]
                    public NullableUInt32 exchange_id { get; set; }
                    [JsonProperty("iId")]
                    public NullableUInt32 id { get; set; }
                    [JsonProperty("sName")]
                    public NullableString name { get; set; }
                    [JsonProperty("iValueTypeId")]
                    public ValueTypes? value_type { get; set; }
                    [JsonProperty("bDevOnly")]
                    public bool? dev_only { get; set; }
                    [JsonProperty("bDeleted")]
                    public bool? deleted { get; set; }
                    [JsonProperty("sValueSeparator")]
                    public NullableString value_separator { get; set; }

                    public override string ToString() { return AsJson(); }
                    public override string AsJson() { return "{\"ConnectionField\": " + OutputAsJson() + "}"; }

                    /// <summary>
                    /// Reads one field object with the same token loop. Any nested object or array
                    /// inside a field is skipped, since none is mapped here.
                    /// </summary>
                    public override void LoadFromJson(ref JsonTextReader reader)
                    {
                        string __name = string.Empty;
                        while (reader.Read())
                        {
                            if (reader.TokenType == JsonToken.PropertyName)
                            {
                                __name = reader.Value.ToString();
                                reader.Read();
                            }
                            // This local shares its name with the value property, so assignments
                            // to the property below must be written as this.value.
                            string value = reader.Value != null ? reader.Value.ToString() : "";
                            switch (reader.TokenType)
                            {
                                case JsonToken.Integer:
                                case JsonToken.Float:
                                    // iValueTypeId is parsed as ulong and cast to ValueTypes
                                    // without checking that the number is a defined member, so any
                                    // unsigned value is kept as is. The uint fields throw on
                                    // values above 4294967295.
                                    if (__name == "sDisplayName") { display_name = new NullableString(value); }
                                    else if (__name == "iDisplayOrder") { display_order = new NullableUInt32(uint.Parse(value)); }
                                    else if (__name == "iExchangeId") { exchange_id = new NullableUInt32(uint.Parse(value)); }
                                    else if (__name == "iId") { id = new NullableUInt32(uint.Parse(value)); }
                                    else if (__name == "iValueTypeId") { value_type = (ValueTypes)ulong.Parse(value); }
                                    break;
                                case JsonToken.String:
                                    // Each string key maps to one text field. A string under a
                                    // numeric key such as "iId" is ignored rather than parsed.
                                    if (__name == "sValue") { this.value = new NullableString(value); }
                                    else if (__name == "sDisplayName") { display_name = new NullableString(value); }
                                    else if (__name == "sExchangeName") { exchange_name = new NullableString(value); }
                                    else if (__name == "sName") { name = new NullableString(value); }
                                    else if (__name == "sValueSeparator") { value_separator = new NullableString(value); }
                                    break;
                                case JsonToken.Boolean:
                                    // Each of the three flags comes only from a boolean token. A
                                    // string "true" under these keys is ignored.
                                    if (__name == "bRequired") { required = bool.Parse(value); }
                                    else if (__name == "bDevOnly") { dev_only = bool.Parse(value); }
                                    else if (__name == "bDeleted") { deleted = bool.Parse(value); }
                                    break;
                                // A null clears the matching member: wrappers receive a wrapper
                                // holding null, and the bool? flags and the enum are set to null.
                                case JsonToken.Null:
                                    if (__name == "sValue") { this.value = new NullableString(null); }
                                    else if (__name == "sExchangeName") { exchange_name = new NullableString(null); }
                                    else if (__name == "sName") { name = new NullableString(null); }
                                    else if (__name == "sValueSeparator") { value_separator = new NullableString(null); }
                                    else if (__name == "bRequired") { required = null; }
                                    else if (__name == "bDevOnly") { dev_only = null; }
                                    else if (__name == "bDeleted") { deleted = null; }
                                    else if (__name == "sDisplayName") { display_name = new NullableString(null); }
                                    else if (__name == "iDisplayOrder") { display_order = new NullableUInt32((uint?)null); }
                                    else if (__name == "iExchangeId") { exchange_id = new NullableUInt32((uint?)null); }
                                    else if (__name == "iId") { id = new NullableUInt32((uint?)null); }
                                    else if (__name == "iValueTypeId") { value_type = (ValueTypes?)null; }
                                    break;
                                case JsonToken.EndObject:
                                    return;
                                case JsonToken.StartObject:
                                    reader.Skip();
                                    break;
                                // Arrays inside a field are skipped whole, keeping the reader
                                // aligned for the following property.
                                case JsonToken.StartArray:
                                    reader.Skip();
                                    break;
                                default:
                                    break;
                            }
                        }
                    }

                    /// <summary>
                    /// Writes the field with snake_case keys, skipping null members in the same way
                    /// as the other levels.
                    /// </summary>
                    public override string OutputAsJson()
                    {
                        StringWriter strwriter = new StringWriter();
                        JsonTextWriter writer = new JsonTextWriter(strwriter);
                        writer.WriteStartObject();
                        if (this.value != null)
                        {
                            writer.WritePropertyName("value");
                            // No local named value exists in this method, so value here is the
                            // property.
                            writer.WriteValue((string)value);
                        }
                        if (required != null)
                        {
                            writer.WritePropertyName("required");
                            writer.WriteValue(required);
                        }
                        if (display_name != null)
                        {
                            writer.WritePropertyName("display_name");
                            writer.WriteValue((string)display_name);
                        }
                        if (display_order != null)
                        {
                            writer.WritePropertyName("display_order");
                            writer.WriteValue((uint?)display_order);
                        }
                        if (exchange_name != null)
                        {
                            writer.WritePropertyName("exchange_name");
                            writer.WriteValue((string)exchange_name);
                        }
                        if (exchange_id != null)
                        {
                            writer.WritePropertyName("exchange_id");
                            writer.WriteValue((uint?)exchange_id);
                        }
                        if (id != null)
                        {
                            writer.WritePropertyName("id");
                            writer.WriteValue((uint?)id);
                        }
                        if (name != null)
                        {
                            writer.WritePropertyName("name");
                            writer.WriteValue((string)name);
                        }
                        if (value_type != null)
                        {
                            writer.WritePropertyName("value_type");
                            // The enum is written as its ulong number, matching how LoadFromJson
                            // reads it, not as its member name.
                            writer.WriteValue((ulong)value_type);
                        }
                        if (dev_only != null)
                        {
                            writer.WritePropertyName("dev_only");
                            writer.WriteValue(dev_only);
                        }
                        if (deleted != null)
                        {
                            writer.WritePropertyName("deleted");
                            writer.WriteValue(deleted);
                        }
                        if (value_separator != null)
                        {
                            writer.WritePropertyName("value_separator");
                            writer.WriteValue((string)value_separator);
                        }
                        writer.WriteEndObject();
                        return strwriter.ToString();
                    }
                }
            }
        }
    }
}
