/*
 * Converts a routing failure (a reason code plus optional text) between a JSON text form and an
 * in-memory object, and can also fill it from a protobuf message. LoadFromJson and OutputAsJson
 * read and write the same property names, reason_code and reason_text, so one object's output can
 * be read back by another. AsJson wraps that output under a "NoConnection" key, and ToString
 * returns that wrapped form. LoadFromProtobuf copies only the fields the protobuf message reports
 * as present.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using TTMessageType = braredex.messages.TTMessageType;

namespace braredex.messages.order
{
    /// <summary>
    /// No connection by routing to appropriate trading destination.
    /// </summary>
    internal class NoConnection : TTMessageType.ITTMessage
    {
        /// <summary>
        /// Integer code that is specified in documentation in cause of failure section.
        /// </summary>
        public Reason? reason_code { get; set; }
        /// <summary>
        /// Text that describes error occurred for reason code.
        /// </summary>
        public NullableString reason_text { get; set; }

        /// <summary>
        /// Codes are carried as unsigned numbers in JSON; NotSet (-1) is written as
        /// 18446744073709551615 and, in the default unchecked context, casts back to -1 when read.
        /// </summary>
        internal enum Reason
        {
            NotSet = -1,
            Unknown = 0,
            UnsupportedMarket = 1,
            NoMatchingType = 2,
            Unavailable = 3,
            NoResponseSource = 4,
        }

        public override string ToString()
        {
            return AsJson();
        }

        /// <summary>
        /// The outer key names the message type so a reader can tell which class to load; the inner
        /// object comes from OutputAsJson.
        /// </summary>
        public override string AsJson()
        {
            return "{\"NoConnection\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Expects the reader to be positioned just inside this message's object and consumes
        /// tokens up to its EndObject; properties that never appear keep their current values.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string propName = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    propName = reader.Value.ToString();
                    // Advances from the property name to its value so the switch below sees the
                    // value token.
                    reader.Read();
                }
                String value = (reader.Value != null) ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        if (propName == "reason_text")
                        {
                            reason_text = new NullableString(value);
                        }
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (propName == "reason_code")
                        {
                            // Float tokens go through UInt64.Parse as well, so they load only when
                            // their text is a plain whole number.
                            reason_code = (Reason)UInt64.Parse(value);
                        }
                        break;
                    case JsonToken.Null:
                        if (propName == "reason_text")
                        {
                            // An explicit JSON null becomes a wrapper holding null rather than a
                            // null reference, keeping "present but null" apart from "absent".
                            reason_text = new NullableString(null);
                        }
                        else if (propName == "reason_code")
                        {
                            reason_code = null;
                        }
                        break;
                    default:
                        if (reader.TokenType == JsonToken.EndObject)
                        {
                            return;
                        }
                        if (reader.TokenType == JsonToken.StartArray)
                        {
                            // Nested arrays and objects are skipped whole, so their closing tokens
                            // are never mistaken for this message's EndObject.
                            reader.Skip();
                        }
                        else if (reader.TokenType == JsonToken.StartObject)
                        {
                            reader.Skip();
                        }
                        break;
                }
            }
        }

        public override String OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);

            writer.WriteStartObject();

            // Each property is written only when set, so an unset code is left out rather than
            // written as null.
            if (reason_code != null)
            {
                writer.WritePropertyName("reason_code");
                writer.WriteValue((UInt64)reason_code);
            }

            if (reason_text != null)
            {
                writer.WritePropertyName("reason_text");
                writer.WriteValue((string)reason_text);
            }

            writer.WriteEndObject();
            return stringWriter.ToString();
        }

        public void LoadFromProtobuf(galrotor.order.NoConnection protoMsg)
        {
            if (protoMsg.HasReasonCode)
            {
                // The code is left untouched when absent, but the text below is always replaced,
                // with a null-holding wrapper when missing.
                reason_code = (Reason)protoMsg.ReasonCode;
            }

            if (protoMsg.HasReasonText)
            {
                reason_text = new NullableString(protoMsg.ReasonText);
            }
            else
            {
                reason_text = new NullableString(null);
            }
        }
    }
}
