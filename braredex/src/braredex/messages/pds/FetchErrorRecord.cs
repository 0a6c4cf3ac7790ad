/*
 * Carries an id, a version id, a uuid string and an error number, read from a JSON object token by
 * token and written back as JSON text. LoadFromJson maps the keys "id", "ver", "uuid" and "err"
 * onto the properties and returns when the object closes. OutputAsJson writes whichever of them
 * are set under "id", "versionid", "uuid" and "error". AsJson, which ToString returns, nests that
 * output under a "FetchErrorRecord" key.
 */
namespace braredex.messages.pds
{
    using System;
    using System.IO;
    using System.Runtime.Serialization.Json;
    using System.Windows.Forms;
    using braredex;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Serialization;

    internal class FetchErrorRecord :
        TTMessageType.ITTMessage
    {
        [JsonProperty("id")]
        public NullableUInt64 id { get; set; }
        [JsonProperty("ver")]
        public NullableUInt64 versionid { get; set; }
        [JsonProperty("uuid")]
        public NullableString uuid { get; set; }
        [JsonProperty("err")]
        public NullableUInt64 error { get; set; }


        public override string ToString()
        {
            return(AsJson());
        }

        public override string AsJson()
        {
            return("{\"FetchErrorRecord\": " + this.OutputAsJson() + "}");
        }
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            var next_token = "";

            // Keys are matched case-sensitively and per token type: a string under "id" or a
            // number under "uuid" reaches a case that does not test that key, so the value is
            // ignored.
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    next_token = Convert.ToString(reader.Value);
                    // Steps onto the value. When that value is an object or array, the switch
                    // skips it whole, so its inner EndObject does not stop the loop, and the key
                    // is dropped.
                    reader.Read();
                }

                var str_val = reader.Value == null ? "" : Convert.ToString(reader.Value);

                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        if (next_token == "uuid")
                        {
                            uuid = new NullableString(str_val);
                        }
                        break;
                    case JsonToken.Float:
                    case JsonToken.Integer:
                        if (next_token == "id")
                        {
                            // UInt64.Parse rejects a negative number such as -1 with an
                            // OverflowException and a fractional float with a FormatException. The
                            // exception leaves any earlier fields already set.
                            id = new NullableUInt64(UInt64.Parse(str_val));
                        }
                        else if (next_token == "ver")
                        {
                            versionid = new NullableUInt64(UInt64.Parse(str_val));
                        }
                        else if (next_token == "err")
                        {
                            error = new NullableUInt64(UInt64.Parse(str_val));
                        }
                        break;
                    case JsonToken.Null:
                        if (next_token == "uuid")
                        {
                            uuid = new NullableString(null);
                        }
                        else if (next_token == "id")
                        {
                            // default(UInt64?) is an empty nullable, so the wrapper holds no value
                            // rather than 0, and an explicit null differs from a key that never
                            // appeared.
                            id = new NullableUInt64(default(UInt64?));
                        }
                        else if (next_token == "ver")
                        {
                            versionid = new NullableUInt64(default(UInt64?));
                        }
                        else if (next_token == "err")
                        {
                            error = new NullableUInt64(default(UInt64?));
                        }
                        break;
                    // The first EndObject reached at this depth ends the record. The reader is
                    // left on that closing token when the method returns.
                    case JsonToken.EndObject:
                        return;
                    case JsonToken.StartArray:
                        reader.Skip();
                        break;
                    case JsonToken.StartObject:
                        reader.Skip();
                        break;
                    default:
                        break;
                }
            }
        }

        public override string OutputAsJson()
        {
            using (StringWriter stringwriter = new StringWriter())
            using (JsonTextWriter jsonwriter = new JsonTextWriter(stringwriter))
            {
                jsonwriter.WriteStartObject();

                // Fields are written only when set and always in the order id, versionid, uuid,
                // error, whatever the input order was. For id 7 and error 3 the text is
                // {"id":7,"error":3}.
                if (id != null)
                {
                    jsonwriter.WritePropertyName("id");
                    jsonwriter.WriteValue((UInt64?)id);
                }
                if (versionid != null)
                {
                    jsonwriter.WritePropertyName("versionid");
                    jsonwriter.WriteValue((UInt64?)versionid);
                }
                if (uuid != null)
                {
                    jsonwriter.WritePropertyName("uuid");
                    jsonwriter.WriteValue((String)uuid);
                }
                if (error != null)
                {
                    jsonwriter.WritePropertyName("error");
                    jsonwriter.WriteValue((UInt64?)error);
                }

                jsonwriter.WriteEndObject();
                return stringwriter.ToString();
            }
        }
    }
}
