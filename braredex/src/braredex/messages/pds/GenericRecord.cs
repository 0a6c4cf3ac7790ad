/*
 * Models a record of an id, a name, a description and one further integer, parsed from a JSON
 * object by a token loop and serialised back to text. LoadFromJson walks tokens up to the object's
 * closing EndObject, choosing what to set from each value's token type together with the key read
 * before it. OutputAsJson emits only the properties that are set. AsJson nests that output under a
 * "GenericRecord" key, and ToString returns the same string.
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

    /// <summary>
    /// Generic id/name/description record. It reads compact keys "i", "n", "d" and "pridalin", and
    /// writes "id", "name", "description" and "ttvalue".
    /// </summary>
    internal class GenericRecord :
        TTMessageType.ITTMessage
    {
        [JsonProperty("i")]
        public NullableInt32 id { get; set; }
        [JsonProperty("n")]
        public NullableString name { get; set; }
        [JsonProperty("d")]
        public NullableString description { get; set; }
        [JsonProperty("pridalin")]
        public NullableInt32 ttvalue { get; set; }


        public override string ToString()
        {
            return(AsJson());
        }

        public override string AsJson()
        {
            return("{\"GenericRecord\": " + this.OutputAsJson() + "}");
        }
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            // If the reader has not yet passed the record's own StartObject, the first Read
            // returns it and Skip jumps over the whole record, leaving every property unset, so
            // the reader must already sit on that token.
            var next_token = "";

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    next_token = Convert.ToString(reader.Value);
                    reader.Read();
                }

                // For a float such as 3.0 the text is "3", which Int32.Parse accepts. A float such
                // as 3.5 keeps its fraction in the text and makes the parse throw a
                // FormatException.
                var str_val = reader.Value == null ? "" : Convert.ToString(reader.Value);

                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        if (next_token == "n")
                        {
                            name = new NullableString(str_val);
                        }
                        else if (next_token == "d")
                        {
                            description = new NullableString(str_val);
                        }
                        break;
                    case JsonToken.Float:
                    case JsonToken.Integer:
                        // Only "i" and "pridalin" take numbers. A number under "n" or "d" is
                        // dropped, as is a string under "i", because each token type checks its
                        // own list of keys.
                        if (next_token == "i")
                        {
                            id = new NullableInt32(Int32.Parse(str_val));
                        }
                        else if (next_token == "pridalin")
                        {
                            // The input key "pridalin" is stored in ttvalue and written back as
                            // "ttvalue".
                            ttvalue = new NullableInt32(Int32.Parse(str_val));
                        }
                        break;
                    case JsonToken.Null:
                        if (next_token == "n")
                        {
                            name = new NullableString(null);
                        }
                        else if (next_token == "d")
                        {
                            description = new NullableString(null);
                        }
                        else if (next_token == "i")
                        {
                            id = new NullableInt32(default(Int32?));
                        }
                        else if (next_token == "pridalin")
                        {
                            // A JSON null stores a wrapper holding no value instead of leaving the
                            // property untouched, so a null key and a missing key end in different
                            // states.
                            ttvalue = new NullableInt32(default(Int32?));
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
                // Key order in the output is fixed as id, name, description, ttvalue, whatever
                // order the input used. For id 1 and name "x" the result is {"id":1,"name":"x"}.
                jsonwriter.WriteStartObject();

                if (id != null)
                {
                    jsonwriter.WritePropertyName("id");
                    jsonwriter.WriteValue((Int32?)id);
                }
                if (name != null)
                {
                    jsonwriter.WritePropertyName("name");
                    jsonwriter.WriteValue((String)name);
                }
                if (description != null)
                {
                    jsonwriter.WritePropertyName("description");
                    jsonwriter.WriteValue((String)description);
                }
                if (ttvalue != null)
                {
                    jsonwriter.WritePropertyName("ttvalue");
                    jsonwriter.WriteValue((Int32?)ttvalue);
                }

                jsonwriter.WriteEndObject();
                return stringwriter.ToString();
            }
        }
    }
}
