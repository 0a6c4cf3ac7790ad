/*
 * Holds an error reply made of a numeric code, a message and a universal name. LoadFromJson fills
 * it from a JSON object one token at a time, reading the compact keys "c", "m" and "un" and
 * stopping at the object's end. OutputAsJson writes the same values back under the full names
 * "code", "message" and "universalname". AsJson and ToString wrap that text in an outer object
 * keyed "ErrorData".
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

    internal class ErrorData :
        TTMessageType.ITTMessage
    {
        [JsonProperty("c")]
        public NullableInt32 code { get; set; }
        [JsonProperty("m")]
        public NullableString message { get; set; }
        [JsonProperty("un")]
        public NullableString universalname { get; set; }


        public override string ToString()
        {
            return(AsJson());
        }

        public override string AsJson()
        {
            return("{\"ErrorData\": " + this.OutputAsJson() + "}");
        }
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            // Holds the most recent key, so each value is matched against the name that came just
            // before it. The reader must already sit on this record's StartObject: a StartObject
            // read here would be skipped whole as a nested value. If the input ends before an
            // EndObject, Read returns false and the method returns with whatever was set.
            var next_token = "";

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    next_token = Convert.ToString(reader.Value);
                    reader.Read();
                }

                // Null tokens and container starts carry no Value, so they yield an empty string
                // here, and none of those cases uses str_val.
                var str_val = reader.Value == null ? "" : Convert.ToString(reader.Value);

                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        if (next_token == "m")
                        {
                            message = new NullableString(str_val);
                        }
                        else if (next_token == "un")
                        {
                            universalname = new NullableString(str_val);
                        }
                        break;
                    case JsonToken.Float:
                    case JsonToken.Integer:
                        if (next_token == "c")
                        {
                            // A number outside the Int32 range, or a float with a fraction such as
                            // 2.5, makes Int32.Parse throw, and the fields read before it stay
                            // set.
                            code = new NullableInt32(Int32.Parse(str_val));
                        }
                        break;
                    case JsonToken.Null:
                        if (next_token == "m")
                        {
                            message = new NullableString(null);
                        }
                        else if (next_token == "un")
                        {
                            universalname = new NullableString(null);
                        }
                        else if (next_token == "c")
                        {
                            code = new NullableInt32(default(Int32?));
                        }
                        break;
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

                // Unset properties are left out, and the keys written are the long names rather
                // than the short ones LoadFromJson matches.
                if (code != null)
                {
                    jsonwriter.WritePropertyName("code");
                    jsonwriter.WriteValue((Int32?)code);
                }
                if (message != null)
                {
                    jsonwriter.WritePropertyName("message");
                    jsonwriter.WriteValue((String)message);
                }
                if (universalname != null)
                {
                    jsonwriter.WritePropertyName("universalname");
                    jsonwriter.WriteValue((String)universalname);
                }

                jsonwriter.WriteEndObject();
                return stringwriter.ToString();
            }
        }
    }
}
