/*
 * Converts a message of three string fields, message, request_id and target_connection_id, between
 * JSON text and typed properties. LoadFromJson fills the fields from a Newtonsoft token stream,
 * and OutputAsJson writes back whichever fields are not null. AsJson and ToString wrap that output
 * under a KillUserPriceSubscriptionsRequest key.
 */
using System;
using System.Linq;

namespace braredex.messages.edge_server
{
    class KillUserPriceSubscriptionsRequest : TTMessageType.ITTMessage
    {
        public NullableString message { get; set;}
        public NullableString request_id { get; set;}
        public NullableString target_connection_id { get; set;}

        public override String ToString()
        {
            return AsJson();
        }

        public override String AsJson()
        {
            return "{\"KillUserPriceSubscriptionsRequest\": " + OutputAsJson() + "}";
        }
        /// <summary>
        /// The reader must start on the object's StartObject; the method returns on the matching
        /// EndObject. Only String and Null tokens assign fields, so a numeric request_id such as 42
        /// is ignored and the property keeps its previous value.
        /// </summary>
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            String field_name = String.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    // The name is kept until the next property, and the following Read moves onto
                    // its value.
                    field_name = reader.Value.ToString();
                    reader.Read();
                }
                String field_value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case Newtonsoft.Json.JsonToken.String:
                        switch (field_name)
                        {
                            case "message":
                                this.message = new NullableString(field_value);
                                break;
                            case "request_id":
                                this.request_id = new NullableString(field_value);
                                break;
                            case "target_connection_id":
                                this.target_connection_id = new NullableString(field_value);
                                break;
                        }
                        break;
                    // A JSON null stores a wrapper holding null instead of leaving the property
                    // untouched.
                    case Newtonsoft.Json.JsonToken.Null:
                        switch (field_name)
                        {
                            case "message":
                                this.message = new NullableString((String)null);
                                break;
                            case "request_id":
                                this.request_id = new NullableString((String)null);
                                break;
                            case "target_connection_id":
                                this.target_connection_id = new NullableString((String)null);
                                break;
                        }
                        break;
                    case Newtonsoft.Json.JsonToken.EndObject:
                        return;
                    // Nested objects and arrays are skipped whole, so their closing tokens cannot
                    // end the loop early and their contents cannot overwrite these fields.
                    case Newtonsoft.Json.JsonToken.StartObject:
                        reader.Skip();
                        break;
                    case Newtonsoft.Json.JsonToken.StartArray:
                        reader.Skip();
                        break;
                }
            }
        }
        /// <summary>
        /// Fields are written in a fixed order, and null ones are omitted. With only request_id
        /// "r1" set, the result is {"request_id":"r1"}.
        /// </summary>
        public override String OutputAsJson()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            using (Newtonsoft.Json.JsonWriter writer = new Newtonsoft.Json.JsonTextWriter(sw))
            {
                writer.WriteStartObject();
                if (this.message != null)
                {
                    writer.WritePropertyName("message");
                    writer.WriteValue((String)this.message);
                }
                if (this.request_id != null)
                {
                    writer.WritePropertyName("request_id");
                    writer.WriteValue((String)this.request_id);
                }
                if (this.target_connection_id != null)
                {
                    writer.WritePropertyName("target_connection_id");
                    writer.WriteValue((String)this.target_connection_id);
                }
                writer.WriteEndObject();
                return sw.ToString();
            }
        }
    }
}
