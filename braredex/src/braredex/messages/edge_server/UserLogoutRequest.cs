/*
 * Handles a logout message that has no fields. It writes an empty JSON object, wrapped under
 * "UserLogoutRequest" by AsJson and ToString, and it reads a JSON object by discarding its
 * contents.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace braredex.messages.edge_server
{

    internal class UserLogoutRequest : TTMessageType.ITTMessage
    {

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"UserLogoutRequest\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Consumes tokens up to the closing EndObject without storing anything, skipping nested
        /// objects and arrays whole so their closing tokens do not end the read early.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            var propertyName = String.Empty;

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    propertyName = reader.Value.ToString();
                    reader.Read();
                }

                var readerValueString = (reader.Value != null) ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.Null:
                        break;
                    case JsonToken.EndObject:
                        return;
                    default:
                        if (reader.TokenType == JsonToken.StartObject)
                            reader.Skip();
                        else if (reader.TokenType == JsonToken.StartArray)
                            reader.Skip();
                        break;
                }
            }
        }

        /// <summary>
        /// Always produces {} because the message carries no properties.
        /// </summary>
        public override string OutputAsJson()
        {
            var sw = new StringWriter();
            var writer = new JsonTextWriter(sw);

            writer.WriteStartObject();
            writer.WriteEndObject();
            return sw.ToString();
        }
    }
}
