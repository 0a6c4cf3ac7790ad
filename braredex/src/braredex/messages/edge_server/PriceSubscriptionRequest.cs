/*
 * Holds the settings of a price subscription request and converts them to and from JSON with
 * Newtonsoft's streaming reader and writer. LoadFromJson walks the tokens one at a time. It
 * remembers the last property name it saw and assigns each value by its token kind and that name.
 * OutputAsJson writes back only the properties that are not null, and AsJson and ToString wrap
 * that object under the key PriceSubscriptionRequest. The property names are spelled out by hand
 * in both methods. Adding a property therefore means adding it to the class, to the matching
 * token-kind branch and the Null branch of LoadFromJson, and to OutputAsJson.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace braredex.messages.edge_server
{
    internal class PriceSubscriptionRequest : TTMessageType.ITTMessage
    {
        public NullableString request_id { get; set; }
        /// <summary>
        /// Kept as an enum but read and written as its underlying number, so the JSON carries a
        /// numeric value rather than a member name.
        /// </summary>
        public SubscriptionAction? action { get; set; }
        public NullableUInt64 instrument_id { get; set; }
        public NullableInt32 maximum_depth { get; set; }
        public bool? include_detailed_depth { get; set; }
        /// <summary>
        /// This, sec_market_id and consolidation_levels are rebuilt from JSON arrays of integers
        /// and are left out of the output when null or empty.
        /// </summary>
        public int[] field_id { get; set; }
        public bool? unconflated_time_sales_data { get; set; }
        public bool? force_sub { get; set; }
        public NullableUInt64 instrument_mod_revision { get; set; }
        public NullableUInt64 sim_party_id { get; set; }
        public uint[] sec_market_id { get; set; }
        public bool? include_implieds { get; set; }
        public NullableInt32 maximum_detailed_depth { get; set; }
        public NullableUInt32 price_conflation_period { get; set; }
        public NullableUInt32 im_price_conflation_period { get; set; }
        public NullableString proxy_session_id { get; set; }
        public NullableUInt32 market_id { get; set; }
        public bool? pnl_only { get; set; }
        public uint[] consolidation_levels { get; set; }
        public bool? exclude_tt_implieds { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            // Wraps the compact object from OutputAsJson in an outer object whose only key is the
            // type name, giving text shaped like {"PriceSubscriptionRequest":
            // {"instrument_id":5}}.
            return @"{""PriceSubscriptionRequest"": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Fills the properties from the reader's current object and returns at that object's
        /// closing brace; unknown names and nested objects are skipped. The reader must already be
        /// past the object's opening brace. If the first Read lands on a StartObject, the default
        /// branch skips that whole object and nothing is loaded. A property that appears twice
        /// keeps its last value, and properties absent from the JSON keep whatever value they had
        /// before.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Names are compared exactly and case-sensitively against this, so a key such as
            // "Request_Id" matches nothing and its value is ignored.
            var currentProperty = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    currentProperty = reader.Value.ToString();
                    // Moves onto the property's value so the switch below sees the value token
                    // rather than the name.
                    reader.Read();
                }
                // Each value is turned into text and parsed again. Tokens that carry no value,
                // such as Null or StartArray, give an empty string here.
                var readerVal = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        if (currentProperty == "request_id") request_id = new NullableString(readerVal);
                        else if (currentProperty == "proxy_session_id") proxy_session_id = new NullableString(readerVal);
                        break;
                    // For a boolean the reader's text is True or False, which bool.Parse accepts
                    // regardless of case.
                    case JsonToken.Boolean:
                        if (currentProperty == "include_detailed_depth") include_detailed_depth = bool.Parse(readerVal);
                        else if (currentProperty == "unconflated_time_sales_data") unconflated_time_sales_data = bool.Parse(readerVal);
                        else if (currentProperty == "force_sub") force_sub = bool.Parse(readerVal);
                        else if (currentProperty == "include_implieds") include_implieds = bool.Parse(readerVal);
                        else if (currentProperty == "pnl_only") pnl_only = bool.Parse(readerVal);
                        else if (currentProperty == "exclude_tt_implieds") exclude_tt_implieds = bool.Parse(readerVal);
                        break;
                    // A Float token shares this branch, so it goes through the same name-to-type
                    // mapping. For action, the parsed number is cast straight to
                    // SubscriptionAction, so 2 becomes (SubscriptionAction)2 whether or not the
                    // enum names that value.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (currentProperty == "instrument_id") instrument_id = new NullableUInt64(ulong.Parse(readerVal));
                        else if (currentProperty == "instrument_mod_revision") instrument_mod_revision = new NullableUInt64(ulong.Parse(readerVal));
                        else if (currentProperty == "sim_party_id") sim_party_id = new NullableUInt64(ulong.Parse(readerVal));
                        else if (currentProperty == "price_conflation_period") price_conflation_period = new NullableUInt32(uint.Parse(readerVal));
                        else if (currentProperty == "im_price_conflation_period") im_price_conflation_period = new NullableUInt32(uint.Parse(readerVal));
                        else if (currentProperty == "market_id") market_id = new NullableUInt32(uint.Parse(readerVal));
                        else if (currentProperty == "maximum_depth") maximum_depth = new NullableInt32(int.Parse(readerVal));
                        else if (currentProperty == "maximum_detailed_depth") maximum_detailed_depth = new NullableInt32(int.Parse(readerVal));
                        else if (currentProperty == "action") action = (SubscriptionAction)ulong.Parse(readerVal);
                        break;
                    // An explicit JSON null clears the property: each wrapper type is given a
                    // wrapper holding no value, while the bool? properties and action become null.
                    case JsonToken.Null:
                        if (currentProperty == "request_id") request_id = new NullableString(null);
                        else if (currentProperty == "proxy_session_id") proxy_session_id = new NullableString(null);
                        else if (currentProperty == "include_detailed_depth") include_detailed_depth = null;
                        else if (currentProperty == "unconflated_time_sales_data") unconflated_time_sales_data = null;
                        else if (currentProperty == "force_sub") force_sub = null;
                        else if (currentProperty == "include_implieds") include_implieds = null;
                        else if (currentProperty == "pnl_only") pnl_only = null;
                        else if (currentProperty == "exclude_tt_implieds") exclude_tt_implieds = null;
                        else if (currentProperty == "instrument_id") instrument_id = new NullableUInt64(default(ulong?));
                        else if (currentProperty == "instrument_mod_revision") instrument_mod_revision = new NullableUInt64(default(ulong?));
                        else if (currentProperty == "sim_party_id") sim_party_id = new NullableUInt64(default(ulong?));
                        else if (currentProperty == "price_conflation_period") price_conflation_period = new NullableUInt32(default(uint?));
                        else if (currentProperty == "im_price_conflation_period") im_price_conflation_period = new NullableUInt32(default(uint?));
                        else if (currentProperty == "market_id") market_id = new NullableUInt32(default(uint?));
                        else if (currentProperty == "maximum_depth") maximum_depth = new NullableInt32(default(int?));
                        else if (currentProperty == "maximum_detailed_depth") maximum_detailed_depth = new NullableInt32(default(int?));
                        else if (currentProperty == "action") action = null;
                        break;
                    default:
                        // Reaching EndObject here means the message object itself is finished,
                        // because nested objects never get this far; Skip consumes them whole.
                        if (reader.TokenType == JsonToken.EndObject) return;
                        // Skip moves the reader to the matching EndObject, so a nested object's
                        // closing brace cannot end the outer load early.
                        if (reader.TokenType == JsonToken.StartObject) reader.Skip();
                        else if (reader.TokenType == JsonToken.StartArray)
                        {
                            if (currentProperty == "field_id")
                            {
                                var items = new List<int>();
                                // Reads item by item until EndArray and keeps only Integer tokens.
                                // Strings, floats and nulls inside the array are dropped, so [1,
                                // "x", 3] gives {1, 3}.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    // Stops if the input runs out before the closing bracket,
                                    // keeping the items read so far.
                                    if (!reader.Read()) break;
                                    if (reader.TokenType == JsonToken.Integer)
                                    {
                                        var tmpVal = int.Parse(reader.Value.ToString());
                                        items.Add(tmpVal);
                                    }
                                }
                                // Replaces any earlier value. An empty JSON array gives an empty
                                // array rather than null.
                                field_id = items.ToArray();
                            }
                            else if (currentProperty == "sec_market_id")
                            {
                                var items = new List<uint>();
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    if (!reader.Read()) break;
                                    if (reader.TokenType == JsonToken.Integer)
                                    {
                                        var tmpVal = uint.Parse(reader.Value.ToString());
                                        items.Add(tmpVal);
                                    }
                                }
                                sec_market_id = items.ToArray();
                            }
                            else if (currentProperty == "consolidation_levels")
                            {
                                var items = new List<uint>();
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    if (!reader.Read()) break;
                                    if (reader.TokenType == JsonToken.Integer)
                                    {
                                        var tmpVal = uint.Parse(reader.Value.ToString());
                                        items.Add(tmpVal);
                                    }
                                }
                                consolidation_levels = items.ToArray();
                            }
                            else
                            {
                                // Arrays under any other name are passed over whole, so their
                                // items are not mistaken for values of the last property.
                                reader.Skip();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Writes one compact JSON object holding each property that is not null, in the order the
        /// properties are declared. Arrays are written only when they have items, so an empty array
        /// loaded by LoadFromJson is omitted here and comes back as null after a round trip.
        /// </summary>
        public override string OutputAsJson()
        {
            var swStringWriter = new StringWriter();
            var jsonTxtWriter = new JsonTextWriter(swStringWriter);
            jsonTxtWriter.WriteStartObject();
            if (request_id != null)
            {
                jsonTxtWriter.WritePropertyName("request_id");
                jsonTxtWriter.WriteValue((string)request_id);
            }
            if (action != null)
            {
                jsonTxtWriter.WritePropertyName("action");
                // The enum is written as its number, matching how LoadFromJson casts it back.
                jsonTxtWriter.WriteValue((ulong)action);
            }
            if (instrument_id != null)
            {
                jsonTxtWriter.WritePropertyName("instrument_id");
                jsonTxtWriter.WriteValue((ulong?)instrument_id);
            }
            if (maximum_depth != null)
            {
                jsonTxtWriter.WritePropertyName("maximum_depth");
                jsonTxtWriter.WriteValue((int?)maximum_depth);
            }
            if (include_detailed_depth != null)
            {
                jsonTxtWriter.WritePropertyName("include_detailed_depth");
                jsonTxtWriter.WriteValue(include_detailed_depth);
            }
            if (field_id != null && field_id.Length > 0)
            {
                jsonTxtWriter.WritePropertyName("field_id");
                jsonTxtWriter.WriteStartArray();
                // Each number is written as the raw text of its ToString, so {3, 7} becomes
                // "field_id":[3,7].
                foreach (var tmpVal in field_id) jsonTxtWriter.WriteRawValue(tmpVal.ToString());
                jsonTxtWriter.WriteEndArray();
            }
            if (unconflated_time_sales_data != null)
            {
                jsonTxtWriter.WritePropertyName("unconflated_time_sales_data");
                jsonTxtWriter.WriteValue(unconflated_time_sales_data);
            }
            if (force_sub != null)
            {
                jsonTxtWriter.WritePropertyName("force_sub");
                jsonTxtWriter.WriteValue(force_sub);
            }
            if (instrument_mod_revision != null)
            {
                jsonTxtWriter.WritePropertyName("instrument_mod_revision");
                jsonTxtWriter.WriteValue((ulong?)instrument_mod_revision);
            }
            if (sim_party_id != null)
            {
                jsonTxtWriter.WritePropertyName("sim_party_id");
                jsonTxtWriter.WriteValue((ulong?)sim_party_id);
            }
            if (sec_market_id != null && sec_market_id.Length > 0)
            {
                jsonTxtWriter.WritePropertyName("sec_market_id");
                jsonTxtWriter.WriteStartArray();
                foreach (var tmpVal in sec_market_id) jsonTxtWriter.WriteRawValue(tmpVal.ToString());
                jsonTxtWriter.WriteEndArray();
            }
            if (include_implieds != null)
            {
                jsonTxtWriter.WritePropertyName("include_implieds");
                jsonTxtWriter.WriteValue(include_implieds);
            }
            if (maximum_detailed_depth != null)
            {
                jsonTxtWriter.WritePropertyName("maximum_detailed_depth");
                jsonTxtWriter.WriteValue((int?)maximum_detailed_depth);
            }
            if (price_conflation_period != null)
            {
                jsonTxtWriter.WritePropertyName("price_conflation_period");
                jsonTxtWriter.WriteValue((uint?)price_conflation_period);
            }
            if (im_price_conflation_period != null)
            {
                jsonTxtWriter.WritePropertyName("im_price_conflation_period");
                jsonTxtWriter.WriteValue((uint?)im_price_conflation_period);
            }
            if (proxy_session_id != null)
            {
                jsonTxtWriter.WritePropertyName("proxy_session_id");
                jsonTxtWriter.WriteValue((string)proxy_session_id);
            }
            if (market_id != null)
            {
                jsonTxtWriter.WritePropertyName("market_id");
                jsonTxtWriter.WriteValue((uint?)market_id);
            }
            if (pnl_only != null)
            {
                jsonTxtWriter.WritePropertyName("pnl_only");
                jsonTxtWriter.WriteValue(pnl_only);
            }
            if (consolidation_levels != null && consolidation_levels.Length > 0)
            {
                jsonTxtWriter.WritePropertyName("consolidation_levels");
                jsonTxtWriter.WriteStartArray();
                foreach (var tmpVal in consolidation_levels) jsonTxtWriter.WriteRawValue(tmpVal.ToString());
                jsonTxtWriter.WriteEndArray();
            }
            if (exclude_tt_implieds != null)
            {
                jsonTxtWriter.WritePropertyName("exclude_tt_implieds");
                jsonTxtWriter.WriteValue(exclude_tt_implieds);
            }
            // Closes the object before the StringWriter is read; without it the returned text
            // would lack the final brace.
            jsonTxtWriter.WriteEndObject();
            return swStringWriter.ToString();
        }
    }
}
