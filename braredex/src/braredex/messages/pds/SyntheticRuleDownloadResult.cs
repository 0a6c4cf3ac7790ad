/*
 * Holds the reply to a single synthetic rule download: a result block and at most one rule record,
 * each parsed by its own LoadFromJson on the shared reader. LoadFromJson chooses a member by the
 * last property name seen, and OutputAsJson writes only the members that are set, under the same
 * keys it reads.
 */
using Newtonsoft.Json;
using System.Linq;
using System.Net.Http;

namespace braredex.messages.pds
{
    class SyntheticRuleDownloadResult : TTMessageType.ITTMessage
    {
        [JsonProperty("result")]
        public ResultBase result { get; set; }

        [JsonProperty("rule")]
        public SyntheticRuleRecord rule { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"SyntheticRuleDownloadResult\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Must start with the reader on this object's StartObject, so that the first Read lands on
        /// the first property.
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
                        // A JSON null clears the member to a null reference, so the member is then
                        // left out of the output.
                        if (currentProperty == "result") { result = null; }
                        else if (currentProperty == "rule") { rule = null; }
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
                            else if (currentProperty == "rule")
                            {
                                // SyntheticRuleRecord.LoadFromJson returns with the reader on the
                                // rule's closing brace. The next outer Read moves past that brace,
                                // so this loop does not treat it as its own end.
                                rule = new SyntheticRuleRecord();
                                rule.LoadFromJson(ref reader);
                            }
                            else
                            {
                                // Objects under any other key, and arrays below, are skipped
                                // whole, so their inner tokens never match this object's keys.
                                reader.Skip();
                            }
                        }
                        else if (reader.TokenType == JsonToken.StartArray)
                        {
                            reader.Skip();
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
                // The nested object's JSON text is inserted as it is, without being parsed again.
                writer.WriteRawValue(result.OutputAsJson());
            }
            if (rule != null)
            {
                writer.WritePropertyName("rule");
                writer.WriteRawValue(rule.OutputAsJson());
            }
            writer.WriteEndObject();

            return sw.ToString();
        }
    }
}
