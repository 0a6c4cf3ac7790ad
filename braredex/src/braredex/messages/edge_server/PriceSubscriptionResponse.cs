/*
 * Holds a price subscription response and converts it to and from JSON the same way as the request
 * message. LoadFromJson assigns values by token kind and by the last property name seen.
 * OutputAsJson writes the properties that are not null in a fixed order, and AsJson and ToString
 * wrap that object under the key PriceSubscriptionResponse. Unlike the request, sec_market_id here
 * is a single number and instrument_ids is the only array.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace braredex.messages.edge_server
{
    internal class PriceSubscriptionResponse : TTMessageType.ITTMessage
    {
        public NullableString request_id { get; set; }
        public NullableUInt64 instrument_id { get; set; }
        /// <summary>
        /// Read and written as a number that is cast to or from SubscriptionStatus.
        /// </summary>
        public SubscriptionStatus? status { get; set; }
        /// <summary>
        /// Filled only from a JSON array of integers; items of any other kind are dropped.
        /// </summary>
        public ulong[] instrument_ids { get; set; }
        public NullableUInt32 agreement_id { get; set; }
        public NullableUInt64 other_instrument_id { get; set; }
        public NullableUInt32 sec_market_id { get; set; }
        public NullableUInt64 sim_party_id { get; set; }
        public bool? mock { get; set; }

        public override string ToString()
        {
            return AsJson();
        }
        public override string AsJson()
        {
            // Produces text shaped like {"PriceSubscriptionResponse": {"instrument_id":5}}, with
            // the compact object from OutputAsJson as the only value.
            return @"{""PriceSubscriptionResponse"": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Expects the reader to be past the opening brace of the response object and returns at
        /// its closing brace. Unknown names, nested objects and arrays other than instrument_ids
        /// are skipped. Properties missing from the JSON keep their current values, and a repeated
        /// name keeps its last value.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            var currentProperty = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    currentProperty = reader.Value.ToString();
                    reader.Read();
                }
                var readerVal = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        if (currentProperty == "request_id") request_id = new NullableString(readerVal);
                        break;
                    case JsonToken.Boolean:
                        // The reader's boolean text is True or False, which bool.Parse accepts.
                        if (currentProperty == "mock") mock = bool.Parse(readerVal);
                        break;
                    // A Float token takes the same path as an Integer. status is cast from the
                    // parsed number, so an unnamed value such as 99 still becomes a
                    // SubscriptionStatus.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (currentProperty == "instrument_id") instrument_id = new NullableUInt64(ulong.Parse(readerVal));
                        else if (currentProperty == "other_instrument_id") other_instrument_id = new NullableUInt64(ulong.Parse(readerVal));
                        else if (currentProperty == "sim_party_id") sim_party_id = new NullableUInt64(ulong.Parse(readerVal));
                        else if (currentProperty == "agreement_id") agreement_id = new NullableUInt32(uint.Parse(readerVal));
                        else if (currentProperty == "sec_market_id") sec_market_id = new NullableUInt32(uint.Parse(readerVal));
                        else if (currentProperty == "status") status = (SubscriptionStatus)ulong.Parse(readerVal);
                        break;
                    // A JSON null clears the named property; for example, "status": null sets
                    // status to null, and the wrappers get a wrapper holding no value.
                    case JsonToken.Null:
                        if (currentProperty == "request_id") request_id = new NullableString(null);
                        else if (currentProperty == "mock") mock = null;
                        else if (currentProperty == "instrument_id") instrument_id = new NullableUInt64(default(ulong?));
                        else if (currentProperty == "other_instrument_id") other_instrument_id = new NullableUInt64(default(ulong?));
                        else if (currentProperty == "sim_party_id") sim_party_id = new NullableUInt64(default(ulong?));
                        else if (currentProperty == "agreement_id") agreement_id = new NullableUInt32(default(uint?));
                        else if (currentProperty == "sec_market_id") sec_market_id = new NullableUInt32(default(uint?));
                        else if (currentProperty == "status") status = null;
                        break;
                    default:
                        // Nested objects are consumed whole by Skip, so the first EndObject seen
                        // here closes the response itself.
                        if (reader.TokenType == JsonToken.EndObject) return;
                        else if (reader.TokenType == JsonToken.StartObject) reader.Skip();
                        else if (reader.TokenType == JsonToken.StartArray)
                        {
                            if (currentProperty == "instrument_ids")
                            {
                                var items = new List<ulong>();
                                // Loops until EndArray or the end of input, keeping only Integer
                                // tokens, so [5, null, 6] gives {5, 6}.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    if (!reader.Read()) break;
                                    if (reader.TokenType == JsonToken.Integer)
                                    {
                                        var tmpVal = ulong.Parse(reader.Value.ToString());
                                        items.Add(tmpVal);
                                    }
                                }
                                // An empty JSON array gives an empty array, which OutputAsJson
                                // then leaves out.
                                instrument_ids = items.ToArray();
                            }
                            else
                            {
                                reader.Skip();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Writes a compact object with each property that is not null. instrument_ids is written
        /// as raw numbers only when it has items, so {4, 9} becomes "instrument_ids":[4,9].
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
            if (instrument_id != null)
            {
                jsonTxtWriter.WritePropertyName("instrument_id");
                jsonTxtWriter.WriteValue((ulong?)instrument_id);
            }
            if (status != null)
            {
                jsonTxtWriter.WritePropertyName("status");
                // The status enum is written as its number, matching the cast in LoadFromJson.
                jsonTxtWriter.WriteValue((ulong)status);
            }
            if (agreement_id != null)
            {
                jsonTxtWriter.WritePropertyName("agreement_id");
                jsonTxtWriter.WriteValue((uint?)agreement_id);
            }
            if (other_instrument_id != null)
            {
                jsonTxtWriter.WritePropertyName("other_instrument_id");
                jsonTxtWriter.WriteValue((ulong?)other_instrument_id);
            }
            if (sec_market_id != null)
            {
                jsonTxtWriter.WritePropertyName("sec_market_id");
                jsonTxtWriter.WriteValue((uint?)sec_market_id);
            }
            if (instrument_ids != null && instrument_ids.Length > 0)
            {
                jsonTxtWriter.WritePropertyName("instrument_ids");
                jsonTxtWriter.WriteStartArray();
                foreach (var tmpVal in instrument_ids) jsonTxtWriter.WriteRawValue(tmpVal.ToString());
                jsonTxtWriter.WriteEndArray();
            }
            if (sim_party_id != null)
            {
                jsonTxtWriter.WritePropertyName("sim_party_id");
                jsonTxtWriter.WriteValue((ulong?)sim_party_id);
            }
            if (mock != null)
            {
                jsonTxtWriter.WritePropertyName("mock");
                jsonTxtWriter.WriteValue(mock);
            }

            // Closes the object before the StringWriter's text is returned, so the result ends
            // with its closing brace.
            jsonTxtWriter.WriteEndObject();
            return swStringWriter.ToString();
        }

    }
}
