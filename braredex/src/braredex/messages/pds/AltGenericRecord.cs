/*
 * Holds one record of integer ids and string names, filled from a JSON object by LoadFromJson and
 * turned back into JSON text by OutputAsJson, which AsJson and ToString wrap under the class name.
 * Fields are wrappers, so each can be unset (a null reference), set from a JSON null, or hold a
 * value. LoadFromJson matches the short keys given in the attributes, while OutputAsJson writes
 * the long property names, so its output does not use the keys it reads.
 */
using System;
using Newtonsoft.Json;
using System.IO;

namespace braredex.messages.pds {
    internal class AltGenericRecord : TTMessageType.ITTMessage {
        /// <summary>
        /// LoadFromJson compares against this same short key, so a change here must be made there
        /// too.
        /// </summary>
        [JsonProperty("ss")]
        public NullableInt32 symbolsource { get; set; }
        
        [JsonProperty("i")]
        public NullableInt32 id { get; set; }
        
        [JsonProperty("n")]
        public NullableString name { get; set; }
        
        [JsonProperty("ai")]
        public NullableInt32 altid { get; set; }
        
        [JsonProperty("an")]
        public NullableString altname { get; set; }
        
        [JsonProperty("ad")]
        public NullableString altdescription { get; set; }

        public override string ToString() {
            return AsJson();
        }

        public override string AsJson() {
            return "{\"AltGenericRecord\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Must be called with the shared reader on this object's StartObject, so the first Read
        /// lands on a property name. The loop returns on the matching EndObject and leaves the
        /// reader there for the caller. Unknown keys and Boolean values are passed over, and keys
        /// absent from the input keep their earlier values.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader) {
            string whatval="";

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName) {
                    whatval = reader.Value.ToString();
                    reader.Read();
                }

                // Value is null for Null and container tokens, hence the empty-string fallback;
                // only the String and number branches read val.
                string val = (reader.Value != null)?reader.Value.ToString():"";

                switch (reader.TokenType) {
                    case JsonToken.String:
                        if (whatval == "n") {
                            name = new NullableString(val);
                        } else if (whatval == "an") {
                            altname = new NullableString(val);
                        } else if (whatval == "ad") {
                            altdescription = new NullableString(val);
                        }
                        break;

                    case JsonToken.Integer:
                    // A number written as 7.0 arrives as a Float whose double value prints as "7",
                    // so Int32.Parse still accepts it.
                    case JsonToken.Float:
                        if (whatval == "ss") {
                            symbolsource = new NullableInt32(Int32.Parse(val));
                        } else if (whatval == "i") {
                            id = new NullableInt32(Int32.Parse(val));
                        } else if (whatval == "ai") {
                            altid = new NullableInt32(Int32.Parse(val));
                        }
                        break;

                    // A JSON null gives a wrapper holding null rather than a null reference, so
                    // OutputAsJson still writes the property.
                    case JsonToken.Null:
                        if (whatval == "n") {
                            name = new NullableString(null);
                        } else if (whatval == "an") {
                            altname = new NullableString(null);
                        } else if (whatval == "ad") {
                            altdescription = new NullableString(null);
                        } else if (whatval == "ss") {
                            symbolsource = new NullableInt32(null);
                        } else if (whatval == "i") {
                            id = new NullableInt32(null);
                        } else if (whatval == "ai") {
                            altid = new NullableInt32(null);
                        }
                        break;

                    case JsonToken.EndObject:
                        return;

                    case JsonToken.StartObject:
                        // Skip leaves the reader on the nested value's own end token, which the
                        // next Read steps past, so that token never reaches the EndObject case.
                        reader.Skip();
                        break;

                    case JsonToken.StartArray:
                        reader.Skip();
                        break;
                }
            }
        }

        public override string OutputAsJson() {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            // Only never-set properties are left out; a property set from a JSON null passes this
            // test.
            if (symbolsource!=null) { 
                writer.WritePropertyName("symbolsource");
                writer.WriteValue((Int32?) symbolsource);
            }
            if (id!=null) { 
                writer.WritePropertyName("id");
                writer.WriteValue((Int32?) id);
            }
            if (name!=null) { 
                writer.WritePropertyName("name");
                writer.WriteValue((string) name);
            }
            if (altid!=null) { 
                writer.WritePropertyName("altid");
                writer.WriteValue((Int32?) altid);
            }
            if (altname!=null) { 
                writer.WritePropertyName("altname");
                writer.WriteValue((string) altname);
            }
            if (altdescription!=null) { 
                writer.WritePropertyName("altdescription");
                writer.WriteValue((string) altdescription);
            }
            writer.WriteEndObject();
            return sw.ToString();
        }
    }
}
