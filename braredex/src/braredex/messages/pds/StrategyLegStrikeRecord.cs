/*
 * Reads and writes a strategy record holding an optional count and an array of leg strike entries
 * by stepping through a Newtonsoft token reader by hand. LoadFromJson walks the shared reader from
 * the record's opening brace onward and hands each array element to LegStrikeRecord.LoadFromJson
 * on that same reader. OutputAsJson builds JSON from whichever members are set, and AsJson wraps
 * it under the class name.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace braredex.messages.pds
{
    class StrategyLegStrikeRecord : TTMessageType.ITTMessage
    {
        /// <summary>
        /// The short keys lcount and slegs are the ones LoadFromJson matches, but OutputAsJson
        /// writes count and strategylegstrike instead.
        /// </summary>
        [JsonProperty("lcount")]
        public NullableInt64 count { get; set; }

        [JsonProperty("slegs")]
        public LegStrikeRecord[] strategylegstrike { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"StrategyLegStrikeRecord\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Expects the reader to sit on this record's StartObject. Started one token earlier, the
        /// first Read would land on that brace with no current property, and the whole record would
        /// be skipped.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string currentProperty = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    currentProperty = reader.Value.ToString();
                    reader.Read();
                }
                var valueAsString = reader.Value == null ? "" : reader.Value.ToString();

                switch (reader.TokenType)
                {
                    case JsonToken.Float:
                    case JsonToken.Integer:
                        // The number is parsed from its text, so a Float token parses only when
                        // that text has no fraction.
                        if (currentProperty == "lcount") { count = new NullableInt64(long.Parse(valueAsString)); }
                        break;
                    case JsonToken.Null:
                        // A JSON null stores a wrapper that holds no value, while an absent key
                        // leaves count unset.
                        if (currentProperty == "lcount") { count = new NullableInt64((long?)null); }
                        break;
                    default:
                        if (reader.TokenType == JsonToken.EndObject) { return; }
                        else if (reader.TokenType == JsonToken.StartObject) { reader.Skip(); }
                        else if (reader.TokenType == JsonToken.StartArray)
                        {
                            if (currentProperty == "slegs")
                            {
                                var tmp_array = new List<LegStrikeRecord> { };
                                // Reads one element at a time until the closing bracket or the end
                                // of input. Elements that are not objects are passed over, and an
                                // empty array gives an empty array rather than null.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    if (!reader.Read()) { break; }
                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        var objTmp = new LegStrikeRecord();
                                        objTmp.LoadFromJson(ref reader);
                                        tmp_array.Add(objTmp);
                                    }
                                }
                                strategylegstrike = tmp_array.ToArray();
                            }
                            else { reader.Skip(); }
                        }
                        break;
                }
            }
        }

        public override string OutputAsJson()
        {
            var sw = new System.IO.StringWriter();
            var writer = new Newtonsoft.Json.JsonTextWriter(sw);
            writer.WriteStartObject();
            if (count != null)
            {
                writer.WritePropertyName("count");
                writer.WriteValue((long?)count);
            }
            // An empty array is left out, the same as a null one.
            if (strategylegstrike != null && strategylegstrike.Length > 0)
            {
                writer.WritePropertyName("strategylegstrike");
                writer.WriteStartArray();
                foreach (var item in strategylegstrike)
                {
                    writer.WriteRawValue(item.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            writer.WriteEndObject();

            return sw.ToString();
        }
    }
}
