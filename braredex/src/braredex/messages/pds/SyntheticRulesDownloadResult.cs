/*
 * Holds the reply to a bulk synthetic rule download: a result block and an array of rule records.
 * LoadFromJson walks the shared reader, handing the result object to ResultBase and each array
 * element to SyntheticRuleRecord. Both work on the same reader, so they advance it in place.
 * OutputAsJson writes the same keys it reads and splices in each nested object's own JSON.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace braredex.messages.pds
{
    class SyntheticRulesDownloadResult : TTMessageType.ITTMessage
    {
        [JsonProperty("result")]
        public ResultBase result { get; set; }

        [JsonProperty("rules")]
        public SyntheticRuleRecord[] rules { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"SyntheticRulesDownloadResult\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Expects the reader on this object's StartObject. Started before it, the first Read would
        /// meet that brace with no property name and skip everything.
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
                    case JsonToken.Null:
                        // Only result is cleared by a JSON null. A null rules value matches no
                        // branch and leaves rules as it was.
                        if (currentProperty == "result") { result = null; }
                        break;
                    default:
                        if (reader.TokenType == JsonToken.EndObject) { return; }
                        else if (reader.TokenType == JsonToken.StartObject)
                        {
                            if (currentProperty == "result")
                            {
                                result = new ResultBase();
                                result.LoadFromJson(ref reader);
                            }
                            else
                            {
                                reader.Skip();
                            }
                        }
                        else if (reader.TokenType == JsonToken.StartArray)
                        {
                            if (currentProperty == "rules")
                            {
                                var tmp_array = new List<SyntheticRuleRecord> { };
                                // Each element parser returns on that element's closing brace, so
                                // the next Read here lands on the following element or on the
                                // array's closing bracket. An empty array stops at the first Read
                                // and gives an empty array, not null.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    // Stops if the input runs out before the closing bracket,
                                    // keeping the elements read so far.
                                    if (!reader.Read())
                                        break;
                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        var objTmp = new SyntheticRuleRecord();
                                        objTmp.LoadFromJson(ref reader);
                                        tmp_array.Add(objTmp);
                                    }
                                }
                                rules = tmp_array.ToArray();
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
            if (result != null)
            {
                writer.WritePropertyName("result");
                writer.WriteRawValue(result.OutputAsJson());
            }
            // An empty array is omitted, the same as a null one.
            if (rules != null && rules.Length > 0)
            {
                writer.WritePropertyName("rules");
                writer.WriteStartArray();
                foreach (var item in rules)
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
