/*
 * Converts a response holding a request_id string and a nullable KillResponseCode status between
 * JSON text and typed properties. LoadFromJson reads the status as a number and casts it to the
 * enum, and OutputAsJson writes it back as UInt64. AsJson and ToString wrap that output under a
 * KillUserPriceSubscriptionsResponse key.
 */
using System;
using System.Linq;

namespace braredex.messages.edge_server
{
    class KillUserPriceSubscriptionsResponse : TTMessageType.ITTMessage
    {
        /// <summary>
        /// The members after Unknown take 1 to 5 in order, so KillSuccess is 1 and
        /// KillConnectionNotFound is 5. NotSet is the only negative value.
        /// </summary>
        internal enum KillResponseCode
        {
            NotSet = -1,
            Unknown = 0,
            KillSuccess,
            KillFailure,
            KillPending,
            KillTimedOut,
            KillConnectionNotFound,
        }

        public NullableString request_id { get; set; }
        public KillResponseCode? status { get; set; }

        public override String ToString()
        {
            return AsJson();
        }

        public override String AsJson()
        {
            return "{\"KillUserPriceSubscriptionsResponse\": " + OutputAsJson() + "}";
        }
        /// <summary>
        /// The reader must start on the object's StartObject; the method returns on the matching
        /// EndObject. Nested objects and arrays are skipped whole.
        /// </summary>
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            String field_name = String.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    field_name = reader.Value.ToString();
                    reader.Read();
                }
                String field_value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    // Only a String token sets request_id; a status sent as quoted text such as
                    // "1" falls into this branch and is ignored.
                    case Newtonsoft.Json.JsonToken.String:
                        switch (field_name)
                        {
                            case "request_id":
                                this.request_id = new NullableString(field_value);
                                break;
                        }
                        break;
                    case Newtonsoft.Json.JsonToken.Integer:
                    case Newtonsoft.Json.JsonToken.Float:
                        switch (field_name)
                        {
                            case "status":
                                // A number 3 becomes KillPending. A number with no declared member
                                // is stored unchanged, and a Float such as 1.5 makes UInt64.Parse
                                // throw.
                                this.status = (KillResponseCode)UInt64.Parse(field_value);
                                break;
                        }
                        break;
                    case Newtonsoft.Json.JsonToken.Null:
                        switch (field_name)
                        {
                            case "request_id":
                                this.request_id = new NullableString((String)null);
                                break;
                            case "status":
                                this.status = null;
                                break;
                        }
                        break;
                    case Newtonsoft.Json.JsonToken.EndObject:
                        return;
                    case Newtonsoft.Json.JsonToken.StartObject:
                        reader.Skip();
                        break;
                    case Newtonsoft.Json.JsonToken.StartArray:
                        reader.Skip();
                        break;
                }
            }
        }
        public override String OutputAsJson()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            using (Newtonsoft.Json.JsonWriter writer = new Newtonsoft.Json.JsonTextWriter(sw))
            {
                writer.WriteStartObject();
                if (this.request_id != null)
                {
                    writer.WritePropertyName("request_id");
                    writer.WriteValue((String)this.request_id);
                }
                if (this.status != null)
                {
                    writer.WritePropertyName("status");
                    // In the default unchecked context, NotSet (-1) is written as
                    // 18446744073709551615. When that text is read back, UInt64.Parse accepts it
                    // and the cast to the int-based enum keeps the low 32 bits, giving NotSet
                    // again.
                    writer.WriteValue((UInt64?)this.status.Value);
                }
                writer.WriteEndObject();
                return sw.ToString();
            }
        }
    }
}
