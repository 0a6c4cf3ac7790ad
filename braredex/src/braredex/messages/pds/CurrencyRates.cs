/*
 * Holds a result block and a list of currency rate records read from one JSON object. LoadFromJson
 * hands the shared reader to ResultBase.LoadFromJson for "result" and to
 * CurrencyRateRecord.LoadFromJson for each object in "records", then resumes from wherever those
 * calls leave it. OutputAsJson splices each part's own OutputAsJson text in raw under the same
 * "result" and "records" keys that LoadFromJson reads.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.IO;

namespace braredex.messages.pds {
    internal class CurrencyRates : TTMessageType.ITTMessage {
        [JsonProperty("result")]
        public ResultBase result { get; set; }
        
        [JsonProperty("records")]
        public CurrencyRateRecord[] records { get; set; }

        public override string ToString() {
            return AsJson();
        }

        public override string AsJson() {
            return "{\"CurrencyRates\": " + OutputAsJson() + "}";
        }

        public override void LoadFromJson(ref JsonTextReader reader) {
            string whatval="";

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName) {
                    whatval = reader.Value.ToString();
                    reader.Read();
                }

                string val = (reader.Value != null)?reader.Value.ToString():"";

                switch (reader.TokenType) {
                    case JsonToken.Null:
                        if (whatval == "result") {
                            // Unlike the wrapper fields of the records, a JSON null here clears
                            // the reference, so OutputAsJson then omits result; a null under
                            // "records" matches no case and leaves records unchanged.
                            result = null;
                        } break;

                    case JsonToken.EndObject:
                        return;

                    case JsonToken.StartObject:
                        if (whatval == "result") {
                            // A fresh ResultBase replaces any earlier one, so a repeated "result"
                            // key keeps only the last.
                            result = new ResultBase();
                            result.LoadFromJson(ref reader);
                        } else {
                            reader.Skip();
                        }
                        break;

                    case JsonToken.StartArray:
                        if (whatval == "records") {
                            List<CurrencyRateRecord> array = new List<CurrencyRateRecord>();
                            // Loops until the array's EndArray; elements that are not objects are
                            // passed over. A truncated stream ends the loop when Read returns
                            // false.
                            while (reader.TokenType != JsonToken.EndArray)
                            {
                                if (!reader.Read()) break;
                                if (reader.TokenType == JsonToken.StartObject) {
                                    CurrencyRateRecord item = new CurrencyRateRecord();
                                    item.LoadFromJson(ref reader);
                                    array.Add(item);
                                }
                            }
                            // An empty array, [], ends the loop on its first Read and stores a
                            // zero-length array, which OutputAsJson then leaves out just like a
                            // missing list.
                            records = array.ToArray();
                        } else {
                            reader.Skip();
                        }
                        break;
                }
            }
        }

        public override string OutputAsJson() {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            if (result!=null) { 
                writer.WritePropertyName("result");
                // WriteRawValue inserts the nested text without re-parsing it, while the writer
                // still places the separating commas.
                writer.WriteRawValue(result.OutputAsJson());
            }
            if (records != null && records.Length>0) {
                writer.WritePropertyName("records");
                writer.WriteStartArray();
                foreach (CurrencyRateRecord item in records)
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
