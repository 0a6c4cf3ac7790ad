/*
 * Carries one party sub-identifier string and its numeric type, and converts them between JSON
 * text and the protobuf PtysSubGrp message in both directions. OutputAsJson emits only the members
 * that are set, and AsJson wraps that under the class name. LoadFromJson reads the flat form back
 * by pairing each value token with the property name before it. LoadFromProtobuf fills both
 * properties from a message, and LoadToProtobuf copies the set ones onto the caller's builder and
 * builds.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.IO;
using Google.ProtocolBuffers;
using galrotor.order;
using Newtonsoft.Json;
using core_wrapper;

namespace braredex.messages.order {
    internal class PtysSubGrp : TTMessageType.ITTMessage {

        public NullableString party_sub_id { get; set; }

        public PartySubIdType? party_sub_id_type { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"PtysSubGrp\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// As with the other messages, the reader must already be on this object's opening brace,
        /// or the first token read is that brace and the whole object is skipped.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string tag = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    tag = reader.Value.ToString();
                    reader.Read();
                }

                string value = reader.Value != null ? reader.Value.ToString() : "";

                switch(reader.TokenType)
                {
                	case JsonToken.Integer:
                    case JsonToken.Float:
						// party_sub_id_type is read only from a number token; a quoted number such
						// as "3" reaches the String branch, which ignores this name.
						if (tag == "party_sub_id_type")
						{
							this.party_sub_id_type = (PartySubIdType) UInt64.Parse(value);
						}
						break;
                	case JsonToken.Null:
						if (tag == "party_sub_id")
						{
							this.party_sub_id = new NullableString((String) null);
						}
						else if (tag == "party_sub_id_type")
						{
							this.party_sub_id_type = (PartySubIdType?) null;
						}
						break;
                    case JsonToken.EndObject:
                        return;
                    case JsonToken.String:
						// party_sub_id accepts only a string token; a bare number such as 42
						// reaches the Integer branch, which does not test this name, so it is
						// dropped.
						if (tag == "party_sub_id")
						{
							this.party_sub_id = new NullableString(value);
						}
						break;
                    case JsonToken.StartObject:
                        reader.Skip();
                        break;
                    case JsonToken.StartArray:
                        reader.Skip();
                        break;
                }
            }
        }

        public override string OutputAsJson()
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();

            if (this.party_sub_id != null)
            {
                writer.WritePropertyName("party_sub_id");
                // A wrapper created from a JSON null is still a non-null reference, so the
                // property is written through its String conversion.
                writer.WriteValue((String) this.party_sub_id);
            }

            if (this.party_sub_id_type.HasValue)
            {
                writer.WritePropertyName("party_sub_id_type");
                writer.WriteValue((UInt64) this.party_sub_id_type.Value);
            }

            writer.WriteEndObject();

            return sw.ToString();
        }

        public void LoadFromProtobuf(global::galrotor.order.PtysSubGrp protoMsg)
        {
            {
                if(protoMsg.HasPartySubId)
                {
                    this.party_sub_id = new NullableString(protoMsg.PartySubId);
                }
                else
                {
                    // An absent id is stored as a wrapper holding null rather than left as before,
                    // so OutputAsJson still writes the property afterwards.
                    this.party_sub_id = new NullableString(null);
                }
            }
            {
                // The type, by contrast, is assigned only when present, so a value from an earlier
                // load or setter survives an absent field.
                if (protoMsg.HasPartySubIdType)
                {
                    this.party_sub_id_type = (PartySubIdType)protoMsg.PartySubIdType;
                }
            }
        }

        /// <summary>
        /// Unset members leave the builder as the caller passed it, and the type is carried between
        /// the two enum types by numeric value.
        /// </summary>
        public global::galrotor.order.PtysSubGrp LoadToProtobuf(global::galrotor.order.PtysSubGrp.Builder builder)
        {
            if (this.party_sub_id != null && this.party_sub_id.HasValue)
            { 
		       builder.PartySubId = this.party_sub_id.Value;
            }

            if (this.party_sub_id_type != null) 
            {
	            if(this.party_sub_id_type != null && this.party_sub_id_type.HasValue)
	            { 
			       builder.PartySubIdType = (galrotor.order.enums.PartySubIDType) this.party_sub_id_type.Value;
	            }
            }

            return builder.Build();
        }
    }
}
