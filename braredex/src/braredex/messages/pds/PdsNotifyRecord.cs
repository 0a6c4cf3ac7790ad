/*
 * Holds one notification record (event type, data type, id and data) and converts it to and from
 * JSON. LoadFromJson fills the properties from a Newtonsoft token stream one property at a time.
 * OutputAsJson writes the set properties back as a flat object, which AsJson and ToString wrap
 * under a "PdsNotifyRecord" key.
 */
using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;
using static braredex.messages.TTMessageType;

namespace braredex.messages.pds
{
    // ReSharper disable once InconsistentNaming
    // ReSharper disable once CheckNamespace
    internal class PdsNotifyRecord : ITTMessage
    {

        /// <summary>
        /// The short keys "et", "dt", "id" and "data" are the same keys LoadFromJson matches by
        /// hand.
        /// </summary>
        [JsonProperty("et")]
        public PdsNotifyEventType? eventtype { get; set; }
        [JsonProperty("dt")]
        public PdsNotifyDataType? datatype { get; set; }
        [JsonProperty("id")]
        public NullableString id { get; set; }
        [JsonProperty("data")]
        public NullableString data { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"PdsNotifyRecord\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Expects the reader to sit on this record's StartObject already; otherwise the first Read
        /// returns that StartObject, the default branch skips it, and no property gets read.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            var key = string.Empty;
            while (reader.Read())
            {
                switch (reader.TokenType)
                {
                    case JsonToken.PropertyName:
                        key = reader.Value.ToString();
                        // Steps onto the value so the second switch handles name and value in the
                        // same pass; key keeps its value until the next property name.
                        reader.Read();
                        break;
                }

                // Tokens without a value, such as Null, give an empty string, so every branch
                // below works from one string.
                var v = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        if (key == "id")
                        {
                            id = new NullableString(v);
                        }
                        else if (key == "data")
                        {
                            data = new NullableString(v);
                        }
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (key == "et")
                        {
                            // Numbers are parsed from their text, so "et": 3 casts 3 to the enum;
                            // a fractional or negative number makes ulong.Parse throw.
                            eventtype = (PdsNotifyEventType) ulong.Parse(v);
                        }
                        else if (key == "dt")
                        {
                            datatype = (PdsNotifyDataType) ulong.Parse(v);
                        }
                        break;
                    // For id or data, a JSON null stores a NullableString wrapping null rather
                    // than a null reference, while the enum properties become null.
                    case JsonToken.Null:
                        if (key == "id")
                        {
                            id = new NullableString(null);
                        }
                        else if (key == "data")
                        {
                            data = new NullableString(null);
                        }
                        else if (key == "et")
                        {
                            eventtype = null;
                        }
                        else if (key == "dt")
                        {
                            datatype = null;
                        }
                        break;
                    // Nested values are skipped whole, so the first EndObject reached closes this
                    // record.
                    case JsonToken.EndObject:
                        return;
                    default:
                        if (reader.TokenType == JsonToken.StartObject)
                        {
                            reader.Skip();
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
            var sw = new StringWriter();
            var jsonWriter = new JsonTextWriter(sw);
            jsonWriter.WriteStartObject();

            // Null properties are left out, so a fresh record writes {}; id and data are tested as
            // references, so a NullableString holding null is still written.
            if (eventtype != null)
            {
                jsonWriter.WritePropertyName("eventtype");
                jsonWriter.WriteValue((ulong) eventtype);
            }
            if (datatype != null)
            {
                jsonWriter.WritePropertyName("datatype");
                jsonWriter.WriteValue((ulong) datatype);
            }

            if (id != null)
            {
                jsonWriter.WritePropertyName("id");
                jsonWriter.WriteValue((string) id);
            }
            if (data != null)
            {
                jsonWriter.WritePropertyName("data");
                jsonWriter.WriteValue((string) data);
            }

            jsonWriter.WriteEndObject();
            return sw.ToString();
        }

        public PdsNotifyRecord()
        {
        }
    }
}
