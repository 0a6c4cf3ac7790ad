/*
 * Carries one optional version string for the SOLMEDEXReconnect message and converts it to and
 * from JSON with Newtonsoft's streaming reader and writer. LoadFromJson walks tokens until the
 * object's EndObject and assigns the field when its key is seen. OutputAsJson writes the field
 * back only when it is set, and AsJson and ToString wrap that output under the type name as an
 * outer key.
 */
namespace braredex.messages.edge_server
{
    internal class SOLMEDEXReconnect : TTMessageType.ITTMessage
    {
        public NullableString last_updated_risk_req_version { get; set; }
        public override string ToString() { return AsJson(); }
        public override string AsJson()
        {
            return "{\"SOLMEDEXReconnect\": " + OutputAsJson() + "}";
        }
    
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            var name = string.Empty;
            // Each pass reads one token. A PropertyName is remembered in name and the reader is
            // advanced once more, so the switch below sees that property's value token. If the
            // input ends before an EndObject, the loop stops and the method returns with whatever
            // was set so far.
            while (reader.Read())
            {
                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    reader.Read();
                }
    
                var value = reader.Value != null ? reader.Value.ToString() : "";
    
                switch (reader.TokenType)
                {
                    case Newtonsoft.Json.JsonToken.String:
                        if (name == "last_updated_risk_req_version")
                        {
                            last_updated_risk_req_version = new NullableString(value);
                        }
                        break;
    
                    case Newtonsoft.Json.JsonToken.Null:
                        if (name == "last_updated_risk_req_version")
                        {
                            last_updated_risk_req_version = new NullableString(null);
                        }
                        break;
    
                    case Newtonsoft.Json.JsonToken.EndObject:
                        return;
    
                    // Nested objects and arrays are consumed whole by Skip, so their inner
                    // EndObject cannot end this loop early.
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
    
            if (last_updated_risk_req_version != null)
            {
                jsonTextWriter.WritePropertyName("last_updated_risk_req_version");
                jsonTextWriter.WriteValue((string)last_updated_risk_req_version);
            }
    
            jsonTextWriter.WriteEndObject();
            return sw.ToString();
        }
    }
}
