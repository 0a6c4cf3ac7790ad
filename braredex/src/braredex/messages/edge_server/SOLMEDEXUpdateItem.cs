/*
 * Pairs an unsigned 64-bit id with an info string and converts them to and from JSON. LoadFromJson
 * matches each value token against the last key read. OutputAsJson writes back only the members
 * that are set, and AsJson wraps the result under the type name.
 */
namespace braredex.messages.edge_server
{
    internal class SOLMEDEXUpdateItem : TTMessageType.ITTMessage
    {
        public NullableUInt64 id { get; set; }
        public NullableString info { get; set; }
        public override string ToString() { return AsJson(); }
        public override string AsJson()
        {
            return "{\"SOLMEDEXUpdateItem\": " + OutputAsJson() + "}";
        }
    
        /// <summary>
        /// Reads until this object's EndObject and is also called from SOLMEDEXUpdateTopic for each
        /// array element, so returning on EndObject is what hands control back to that array loop.
        /// </summary>
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            var name = string.Empty;
            while (reader.Read())
            {
                // The key is kept in name and the reader is advanced to its value, so one switch
                // pass handles each key/value pair.
                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    reader.Read();
                }
    
                var value = reader.Value != null ? reader.Value.ToString() : "";
    
                switch (reader.TokenType)
                {
                    case Newtonsoft.Json.JsonToken.String:
                        if (name == "info")
                        {
                            info = new NullableString(value);
                        }
                        break;
    
                    // Integer and Float tokens both go through ulong.Parse of the value text. An
                    // id of 7 stores 7, but 7.5 or a negative number throws out of this method.
                    case Newtonsoft.Json.JsonToken.Float:
                    case Newtonsoft.Json.JsonToken.Integer:
                        if (name == "id")
                        {
                            id = new NullableUInt64(ulong.Parse(value));
                        }
                        break;
    
                    // An explicit null stores a wrapper around null, which is distinct from an
                    // absent key that leaves the member as it was.
                    case Newtonsoft.Json.JsonToken.Null:
                        if (name == "info")
                        {
                            info = new NullableString(null);
                        }
                        else if (name == "id")
                        {
                            id = new NullableUInt64(null);
                        }
                        break;
    
                    case Newtonsoft.Json.JsonToken.EndObject:
                        return;
    
                    // Nested objects and arrays under any key are skipped whole, so their closing
                    // tokens are not mistaken for this object's end.
                    case Newtonsoft.Json.JsonToken.StartObject:
                        reader.Skip();
                        break;
    
                    case Newtonsoft.Json.JsonToken.StartArray:
                        reader.Skip();
                        break;
    
                    default:
                        break;
                }
            }
        }
    
        public override string OutputAsJson()
        {
            var sw = new System.IO.StringWriter();
            var jsonTextWriter = new Newtonsoft.Json.JsonTextWriter(sw);
            jsonTextWriter.WriteStartObject();
    
            // Members are emitted in a fixed order, id before info, whatever order they arrived
            // in.
            if (id != null)
            {
                jsonTextWriter.WritePropertyName("id");
                jsonTextWriter.WriteValue((ulong?)id);
            }
    
            if (info != null)
            {
                jsonTextWriter.WritePropertyName("info");
                jsonTextWriter.WriteValue((string)info);
            }
    
            jsonTextWriter.WriteEndObject();
            return sw.ToString();
        }
    }
}
