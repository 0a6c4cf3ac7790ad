/*
 * Holds a rate between two currencies, each given by an integer id and a string tag, plus an
 * unsigned 64-bit update value. LoadFromJson fills the fields from a JSON object keyed by the
 * short names in the attributes, parsing numbers from the token text into Int32, UInt64 or
 * Decimal. OutputAsJson writes the set fields under their long names, and AsJson nests that text
 * under the class name, as in {"CurrencyRateRecord": {...}}.
 */
using System;
using Newtonsoft.Json;
using System.IO;

namespace braredex.messages.pds {
    internal class CurrencyRateRecord : TTMessageType.ITTMessage {
        [JsonProperty("fi")]
        public NullableInt32 fromid { get; set; }
        
        [JsonProperty("ft")]
        public NullableString fromtag { get; set; }
        
        [JsonProperty("ti")]
        public NullableInt32 toid { get; set; }
        
        [JsonProperty("tt")]
        public NullableString totag { get; set; }
        
        [JsonProperty("r")]
        public NullableDecimal rate { get; set; }
        
        [JsonProperty("u")]
        public NullableUInt64 updatets { get; set; }

        public override string ToString() {
            return AsJson();
        }

        public override string AsJson() {
            return "{\"CurrencyRateRecord\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Called with the reader on this record's StartObject, as the CurrencyRates array loop
        /// does, and returns at the matching EndObject. Keys other than the six in the attributes,
        /// and Boolean values, are ignored.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader) {
            string whatval="";

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName) {
                    whatval = reader.Value.ToString();
                    reader.Read();
                }

                // Every number is parsed from this text rather than from the typed Value, so
                // integer and float tokens take the same path.
                string val = (reader.Value != null)?reader.Value.ToString():"";

                switch (reader.TokenType) {
                    case JsonToken.String:
                        if (whatval == "ft") {
                            fromtag = new NullableString(val);
                        } else if (whatval == "tt") {
                            totag = new NullableString(val);
                        }
                        break;

                    case JsonToken.Integer:
                    // Int32.Parse and UInt64.Parse throw when the text is outside their range, for
                    // example an id of 3000000000, and the exception leaves the shared reader
                    // inside this object.
                    case JsonToken.Float:
                        if (whatval == "u") {
                            updatets = new NullableUInt64(UInt64.Parse(val));
                        } else if (whatval == "fi") {
                            fromid = new NullableInt32(Int32.Parse(val));
                        } else if (whatval == "ti") {
                            toid = new NullableInt32(Int32.Parse(val));
                        } else if (whatval == "r") {
                            // NumberStyles.Float lets exponent text through: a rate of 0.00001 is
                            // read as a double that prints as "1E-05", which Decimal.Parse turns
                            // back into 0.00001.
                            rate = new NullableDecimal(Decimal.Parse(val, System.Globalization.NumberStyles.Float));
                        }
                        break;

                    // Null stores a wrapper around null, not a null reference, so the field counts
                    // as set for OutputAsJson.
                    case JsonToken.Null:
                        if (whatval == "ft") {
                            fromtag = new NullableString(null);
                        } else if (whatval == "tt") {
                            totag = new NullableString(null);
                        } else if (whatval == "u") {
                            updatets = new NullableUInt64(null);
                        } else if (whatval == "fi") {
                            fromid = new NullableInt32(null);
                        } else if (whatval == "ti") {
                            toid = new NullableInt32(null);
                        } else if (whatval == "r") {
                            rate = new NullableDecimal(null);
                        }
                        break;

                    case JsonToken.EndObject:
                        return;

                    // Nested objects and arrays under any key are skipped whole, leaving the
                    // reader on their end token.
                    case JsonToken.StartObject:
                        reader.Skip();
                        break;

                    case JsonToken.StartArray:
                        reader.Skip();
                        break;
                }
            }
        }

        /// <summary>
        /// Properties come out in a fixed order whatever the input order was, and only wrappers
        /// that were never assigned are omitted.
        /// </summary>
        public override string OutputAsJson() {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            if (fromid!=null) { 
                writer.WritePropertyName("fromid");
                writer.WriteValue((Int32?) fromid);
            }
            if (fromtag!=null) { 
                writer.WritePropertyName("fromtag");
                writer.WriteValue((string) fromtag);
            }
            if (toid!=null) { 
                writer.WritePropertyName("toid");
                writer.WriteValue((Int32?) toid);
            }
            if (totag!=null) { 
                writer.WritePropertyName("totag");
                writer.WriteValue((string) totag);
            }
            if (rate!=null) { 
                writer.WritePropertyName("rate");
                writer.WriteValue((decimal?) rate);
            }
            if (updatets!=null) { 
                writer.WritePropertyName("updatets");
                writer.WriteValue((UInt64?) updatets);
            }
            writer.WriteEndObject();
            return sw.ToString();
        }
    }
}
