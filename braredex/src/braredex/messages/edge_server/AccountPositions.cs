/*
 * Maps an account's position snapshot to and from JSON with a Newtonsoft token reader and writer.
 * LoadFromJson walks the tokens of one object, remembers the last property name and assigns each
 * value by its token type. Arrays of nested objects are handed to each element's own LoadFromJson,
 * which consumes tokens up to that element's closing brace. OutputAsJson writes only the
 * properties that are set, in a fixed order, and embeds each child's OutputAsJson text raw. AsJson
 * then wraps that text under the type name, and because an empty array is not written, it reads
 * back as null.
 */
namespace braredex.messages.edge_server
{
    using System;
    using System.Linq;
    using System.IO;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using braredex.messages;


    /// <summary>
    /// Every member is optional: a null reference, or no value for mock, means the property is
    /// absent, and the writer leaves it out.
    /// </summary>
    internal class AccountPositions: TTMessageType.ITTMessage
    {
        public NullableUInt64 account_id { get; set; }
        public InstrumentPosition[] instrument_positions { get; set; }
        public PartialFillSequence [] partial_fills { get; set; }
        public InstrumentPosition[] instrument_positions_no_children { get; set; }
        public InstrumentPosition[] spread_instrument_positions { get; set; }
        public InstrumentPosition[] spread_instrument_positions_no_children { get; set; }
        public UInt64[] pending_market_ids { get; set; }
        public Boolean? mock { get; set; }
        public override string ToString()
        {
            return AsJson();
        }
        /// <summary>
        /// Example: with only mock set to true, the result is {"AccountPositions": {"mock":true}}.
        /// </summary>
        public override string AsJson()
        {
            return "{\"AccountPositions\": " + OutputAsJson() + "}";
        }
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string last_property_name = string.Empty;
            while (reader.Read()){
                if (JsonToken.PropertyName == reader.TokenType){
                    // Reading once more after a property name leaves the value token current, so
                    // the switch below classifies the value while last_property_name names it.
                    last_property_name = reader.Value.ToString();
                    reader.Read();
                }
                // Value is null for structural tokens and for JSON null, hence the empty-string
                // fallback.
                var value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType){
                    case JsonToken.Boolean:
                    {
                        switch (last_property_name){
                            // Newtonsoft yields a bool whose text is "True" or "False", which
                            // bool.Parse accepts.
                            case "mock": mock = bool.Parse(value); break;
                            default: break;
                        }
                        break;
                    }
                    case JsonToken.Integer:
                    case JsonToken.Float:
                    {
                        switch (last_property_name){
                            // The number goes through its text, so UInt64.Parse throws
                            // OverflowException for a negative value such as -1 and
                            // FormatException for a fractional float such as 1.5.
                            case "account_id": account_id = new NullableUInt64(UInt64.Parse(value));break;
                            default: break;
                        }
                        break;
                    }
                    case JsonToken.Null:
                    {
                        switch (last_property_name){
                            // A JSON null clears mock, so it is omitted on output, while
                            // account_id receives a wrapper built from a null UInt64? rather than
                            // staying null.
                            case "mock": mock = null;break;
                            case "account_id": account_id = new NullableUInt64((UInt64?)null);break;
                            default: break;
                        }
                        break;
                    }
                    default:
                    {
                        // The closing brace of this object ends loading. An object value is
                        // skipped whole with Skip, which leaves the reader on that object's
                        // closing brace, and continue steps past it so it does not end this loop.
                        if (JsonToken.EndObject == reader.TokenType) { return; }
                        if (JsonToken.StartObject == reader.TokenType){ reader.Skip(); continue; }
                        else if (JsonToken.StartArray == reader.TokenType){
                            // Each known array is read element by element until EndArray, and the
                            // check on Read's result stops the loop at end of input. An empty JSON
                            // array yields an empty array, not null.
                            if (last_property_name == "instrument_positions"){
                                var tmp_objs = new List<InstrumentPosition>();
                                while (reader.TokenType != JsonToken.EndArray){
                                    if (!reader.Read()) break;
                                    // Only object elements are loaded, and numbers, strings or
                                    // nulls inside the array are passed over. The child's
                                    // LoadFromJson returns on its own closing brace, so the loop
                                    // resumes with the next element.
                                    if (JsonToken.StartObject == reader.TokenType){
                                        var tmp_obj = new InstrumentPosition();
                                        tmp_obj.LoadFromJson(ref reader);
                                        tmp_objs.Add(tmp_obj);
                                    }
                                }
                                instrument_positions = tmp_objs.ToArray();
                            }
                            else if (last_property_name == "partial_fills"){
                                var tmp_objs = new List<PartialFillSequence>();
                                while (reader.TokenType != JsonToken.EndArray){
                                    if (!reader.Read()) break;
                                    if (JsonToken.StartObject == reader.TokenType){
                                        var tmp_obj = new PartialFillSequence();
                                        tmp_obj.LoadFromJson(ref reader);
                                        tmp_objs.Add(tmp_obj);
                                    }
                                }
                                partial_fills = tmp_objs.ToArray();
                            }
                            else if (last_property_name == "instrument_positions_no_children"){
                                var tmp_objs = new List<InstrumentPosition>();
                                while (reader.TokenType != JsonToken.EndArray){
                                    if (!reader.Read()) break;
                                    if (JsonToken.StartObject == reader.TokenType){
                                        var tmp_obj = new InstrumentPosition();
                                        tmp_obj.LoadFromJson(ref reader);
                                        tmp_objs.Add(tmp_obj);
                                    }
                                }
                                instrument_positions_no_children = tmp_objs.ToArray();
                            }
                            else if (last_property_name == "spread_instrument_positions"){
                                var tmp_objs = new List<InstrumentPosition>();
                                while (reader.TokenType != JsonToken.EndArray){
                                    if (!reader.Read()) break;
                                    if (JsonToken.StartObject == reader.TokenType){
                                        var tmp_obj = new InstrumentPosition();
                                        tmp_obj.LoadFromJson(ref reader);
                                        tmp_objs.Add(tmp_obj);
                                    }
                                }
                                spread_instrument_positions = tmp_objs.ToArray();
                            }
                            else if (last_property_name == "spread_instrument_positions_no_children"){
                                var tmp_objs = new List<InstrumentPosition>();
                                while (reader.TokenType != JsonToken.EndArray){
                                    if (!reader.Read()) break;
                                    if (JsonToken.StartObject == reader.TokenType){
                                        var tmp_obj = new InstrumentPosition();
                                        tmp_obj.LoadFromJson(ref reader);
                                        tmp_objs.Add(tmp_obj);
                                    }
                                }
                                spread_instrument_positions_no_children = tmp_objs.ToArray();
                            }
                            else if (last_property_name == "pending_market_ids"){
                                var tmp_objs = new List<UInt64>();
                                while (reader.TokenType != JsonToken.EndArray){
                                    if (!reader.Read()) break;
                                    // Only integer tokens are kept. Each is parsed from its text,
                                    // so a negative id throws OverflowException.
                                    if (JsonToken.Integer == reader.TokenType){
                                        var tmp_obj = UInt64.Parse(reader.Value.ToString());
                                        tmp_objs.Add(tmp_obj);
                                    }
                                }
                                pending_market_ids = tmp_objs.ToArray();
                            }
                            else { reader.Skip(); }
                            continue;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Builds a fresh writer on each call and returns the buffered text. Nothing is cached, so
        /// the output follows the current property values.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter sw = new StringWriter();
            var writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            if (null != account_id)
            {
                writer.WritePropertyName("account_id"); writer.WriteValue(account_id);
            }
            // Arrays are written only when they are non-null and non-empty. For example,
            // instrument_positions set to a zero-length array is left out, and a later
            // LoadFromJson of that text leaves the property null.
            if (instrument_positions != null && instrument_positions.Length > 0)
            {
                writer.WritePropertyName("instrument_positions"); writer.WriteStartArray();
                foreach (var tmp_obj in instrument_positions)
                {
                    // Each element's own JSON is inserted verbatim as the array item, so that text
                    // must already be a complete JSON value.
                    writer.WriteRawValue(tmp_obj.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            if (partial_fills != null && partial_fills.Length > 0)
            {
                writer.WritePropertyName("partial_fills"); writer.WriteStartArray();
                foreach (var tmp_obj in partial_fills)
                {
                    writer.WriteRawValue(tmp_obj.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            if (instrument_positions_no_children != null && instrument_positions_no_children.Length > 0)
            {
                writer.WritePropertyName("instrument_positions_no_children"); writer.WriteStartArray();
                foreach (var tmp_obj in instrument_positions_no_children)
                {
                    writer.WriteRawValue(tmp_obj.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            if (spread_instrument_positions != null && spread_instrument_positions.Length > 0)
            {
                writer.WritePropertyName("spread_instrument_positions"); writer.WriteStartArray();
                foreach (var tmp_obj in spread_instrument_positions)
                {
                    writer.WriteRawValue(tmp_obj.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            if (spread_instrument_positions_no_children != null && spread_instrument_positions_no_children.Length > 0)
            {
                writer.WritePropertyName("spread_instrument_positions_no_children"); writer.WriteStartArray();
                foreach (var tmp_obj in spread_instrument_positions_no_children)
                {
                    writer.WriteRawValue(tmp_obj.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            if (pending_market_ids != null && pending_market_ids.Length > 0)
            {
                writer.WritePropertyName("pending_market_ids"); writer.WriteStartArray();
                foreach (var tmp_obj in pending_market_ids)
                {
                    // Ids go out as raw number text from ToString, so 42 becomes 42 without
                    // quotes, which matches the integer tokens the reader accepts.
                    writer.WriteRawValue(tmp_obj.ToString());
                }
                writer.WriteEndArray();
            }
            // mock is written only when it has a value, so a null read from JSON disappears on
            // output.
            if (mock.HasValue)
            {
                writer.WritePropertyName("mock"); writer.WriteValue(mock.Value);
            }
            writer.WriteEndObject();
            return sw.ToString();
        }
    }
}
