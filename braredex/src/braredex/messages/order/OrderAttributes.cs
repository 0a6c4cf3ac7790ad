/*
 * Converts one order attribute, a type code paired with an optional text value, between JSON,
 * protobuf and an in-memory object. LoadFromJson and OutputAsJson share the property names
 * order_attribute_type and order_attribute_value, and AsJson wraps the output under an
 * "OrderAttributes" key. LoadFromProtobuf fills the object from a received protobuf message, while
 * LoadToProtobuf copies set fields into a caller-supplied builder and returns the built message.
 * The type is moved between the local and protobuf enums by numeric cast, so both must give each
 * attribute the same number.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using TTMessageType = braredex.messages.TTMessageType;

namespace braredex.messages.order
{
    internal class OrderAttributes : TTMessageType.ITTMessage
    {
        public OrderAttributeType? order_attribute_type { get; set; }
        public NullableString order_attribute_value { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"OrderAttributes\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Reads tokens until this object's EndObject; a property missing from the input keeps
        /// whatever value it already had.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string propName = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    propName = reader.Value.ToString();
                    // Moves onto the value token; propName then stays set until the next property
                    // name is read.
                    reader.Read();
                }
                String value = (reader.Value != null) ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        if (propName == "order_attribute_value")
                        {
                            order_attribute_value = new NullableString(value);
                        }
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (propName == "order_attribute_type")
                        {
                            // The number goes through UInt64 and is then cast to the enum, so a
                            // value with no named member is still stored as-is.
                            order_attribute_type = (OrderAttributeType)UInt64.Parse(value);
                        }
                        break;
                    case JsonToken.Null:
                        if (propName == "order_attribute_value")
                        {
                            // A JSON null for the value yields a wrapper holding null, which
                            // OutputAsJson still treats as present because the reference itself is
                            // not null.
                            order_attribute_value = new NullableString(null);
                        }
                        else if (propName == "order_attribute_type")
                        {
                            order_attribute_type = null;
                        }
                        break;
                    default:
                        if (reader.TokenType == JsonToken.EndObject)
                        {
                            return;
                        }
                        // Skipping nested structures keeps the loop from stopping at an inner
                        // EndObject.
                        if (reader.TokenType == JsonToken.StartArray)
                        {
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

            // Unset fields are omitted from the JSON instead of being written as null.
            if (order_attribute_type != null)
            {
                writer.WritePropertyName("order_attribute_type");
                writer.WriteValue((UInt64)order_attribute_type);
            }

            if (order_attribute_value != null)
            {
                writer.WritePropertyName("order_attribute_value");
                writer.WriteValue((string)order_attribute_value);
            }

            writer.WriteEndObject();
            return stringWriter.ToString();
        }

        public void LoadFromProtobuf(galrotor.order.OrderAttributes protoMsg)
        {
            if (protoMsg.HasOrderAttributeType)
            {
                order_attribute_type = (OrderAttributeType)protoMsg.OrderAttributeType;
            }

            // A missing value becomes a null-holding wrapper, so after this call
            // order_attribute_value is never a null reference.
            if (protoMsg.HasOrderAttributeValue)
            {
                order_attribute_value = new NullableString(protoMsg.OrderAttributeValue);
            }
            else
            {
                order_attribute_value = new NullableString(null);
            }
        }

        /// <summary>
        /// Sets only the builder fields this object holds, leaving others at whatever the builder
        /// already had, then builds the message.
        /// </summary>
        public galrotor.order.OrderAttributes LoadToProtobuf(galrotor.order.OrderAttributes.Builder builder)
        {
            if (order_attribute_type != null)
            {
                if (order_attribute_type != null)
                {
                    builder.OrderAttributeType = (galrotor.order.enums.OrderAttributeType)order_attribute_type;
                }
            }

            if (order_attribute_value != null)
            {
                // A wrapper holding null passes the outer check but is not copied, so the protobuf
                // field stays unset rather than receiving null.
                if (order_attribute_value.HasValue)
                {
                    builder.OrderAttributeValue = order_attribute_value.Value;
                }
            }

            return builder.Build();
        }
    }
}
