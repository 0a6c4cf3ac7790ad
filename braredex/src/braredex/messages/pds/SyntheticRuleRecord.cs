/*
 * Maps one synthetic rule record between single-letter JSON keys and seven optional members: three
 * strings and four unsigned integers. LoadFromJson reads scalar tokens from the shared reader and
 * uses the last property name seen to pick the member. It returns at the record's closing brace,
 * which lets the download result classes call it partway through a stream. OutputAsJson writes the
 * members that are set, in a fixed order, under their full property names rather than the
 * single-letter keys.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;

namespace braredex.messages.pds
{
    class SyntheticRuleRecord : TTMessageType.ITTMessage
    {
        /// <summary>
        /// The attribute keys are the letters LoadFromJson compares against. For example,
        /// {"n":"a","i":7} sets name to a and id to 7.
        /// </summary>
        [JsonProperty("n")]
        public NullableString name { get; set; }

        [JsonProperty("i")]
        public NullableUInt64 id { get; set; }

        [JsonProperty("v")]
        public NullableUInt64 versionid { get; set; }

        [JsonProperty("od")]
        public NullableString opaquedata { get; set; }

        [JsonProperty("ui")]
        public NullableUInt64 userid { get; set; }

        [JsonProperty("d")]
        public NullableString description { get; set; }

        [JsonProperty("t")]
        public NullableUInt64 updatets { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"SyntheticRuleRecord\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Assumes the reader is on the record's StartObject. Any nested object or array inside is
        /// skipped as a unit, so its own keys cannot overwrite these members.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string currentProperty = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    currentProperty = reader.Value.ToString();
                    // Moves from the name to its value so that the switch below sees the value
                    // token.
                    reader.Read();
                }
                var valueAsString = reader.Value == null ? "" : reader.Value.ToString();

                switch (reader.TokenType)
                {
                    // A string under a numeric key such as i matches no branch and is ignored
                    // rather than parsed.
                    case JsonToken.String:
                        {
                            if (currentProperty == "n") { name = new NullableString(valueAsString); }
                            else if (currentProperty == "od") { opaquedata = new NullableString(valueAsString); }
                            else if (currentProperty == "d") { description = new NullableString(valueAsString); }
                        }
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        {
                            // Parsing goes through the token's text. A negative number, or one
                            // whose text has a fraction, makes ulong.Parse throw, which aborts the
                            // whole load.
                            if (currentProperty == "i") { id = new NullableUInt64(ulong.Parse(valueAsString)); }
                            else if (currentProperty == "v") { versionid = new NullableUInt64(ulong.Parse(valueAsString)); }
                            else if (currentProperty == "ui") { userid = new NullableUInt64(ulong.Parse(valueAsString)); }
                            else if (currentProperty == "t") { updatets = new NullableUInt64(ulong.Parse(valueAsString)); }
                        }
                        break;
                    case JsonToken.Null:
                        {
                            // A JSON null stores a wrapper that holds no value, so a key sent as
                            // null differs from a key left out, which keeps the member unset.
                            if (currentProperty == "n") { name = new NullableString(null); }
                            else if (currentProperty == "od") { opaquedata = new NullableString(null); }
                            else if (currentProperty == "d") { description = new NullableString(null); }
                            else if (currentProperty == "i") { id = new NullableUInt64((ulong?)null); }
                            else if (currentProperty == "v") { versionid = new NullableUInt64((ulong?)null); }
                            else if (currentProperty == "ui") { userid = new NullableUInt64((ulong?)null); }
                            else if (currentProperty == "t") { updatets = new NullableUInt64((ulong?)null); }
                        }
                        break;
                    default:
                        // Returning here leaves the reader on this record's closing brace for the
                        // caller to move past.
                        if (reader.TokenType == JsonToken.EndObject) { return; }
                        else if (reader.TokenType == JsonToken.StartObject) { reader.Skip(); }
                        else if (reader.TokenType == JsonToken.StartArray) { reader.Skip(); }
                        break;
                }
            }
        }

        public override string OutputAsJson()
        {
            var sw = new System.IO.StringWriter();
            var writer = new Newtonsoft.Json.JsonTextWriter(sw);
            // Each member is written only when its reference is set, in this fixed order whatever
            // the input order was.
            writer.WriteStartObject();
            if (name != null)
            {
                writer.WritePropertyName("name");
                writer.WriteValue((string)name);
            }
            if (id != null)
            {
                writer.WritePropertyName("id");
                writer.WriteValue((ulong?)id);
            }
            if (versionid != null)
            {
                writer.WritePropertyName("versionid");
                writer.WriteValue((ulong?)versionid);
            }
            if (opaquedata != null)
            {
                writer.WritePropertyName("opaquedata");
                writer.WriteValue((string)opaquedata);
            }
            if (userid != null)
            {
                writer.WritePropertyName("userid");
                writer.WriteValue((ulong?)userid);
            }
            if (description != null)
            {
                writer.WritePropertyName("description");
                writer.WriteValue((string)description);
            }
            if (updatets != null)
            {
                writer.WritePropertyName("updatets");
                writer.WriteValue((ulong?)updatets);
            }
            writer.WriteEndObject();

            return sw.ToString();
        }
    }
}
