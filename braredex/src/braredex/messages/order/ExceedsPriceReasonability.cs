/*
 * Holds the price deviation figures behind a price-reasonability rejection, both absolute and as a
 * percentage, with their maximums. It converts them from a Json.NET reader or a generated protobuf
 * message and back to JSON text. The JSON path fills only the keys present. The protobuf path sets
 * every property, and output writes the set ones under an outer type-name key.
 */
using System;
using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.order
{
    /// <summary>
    /// Properties are independent; nothing here checks a deviation against its maximum.
    /// </summary>
    internal class ExceedsPriceReasonability : TTMessageType.ITTMessage
    {

        public NullableDecimal deviation { get; set; }
        public NullableDecimal max_deviation { get; set; }
        public NullableDecimal percent_deviation { get; set; }
        public NullableDecimal max_percent_deviation { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            // percent_deviation 2.5 and max_percent_deviation 2 give {"ExceedsPriceReasonability":
            // {"percent_deviation":2.5,"max_percent_deviation":2.0}}.
            return "{\"ExceedsPriceReasonability\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Reads from the current position to the closing EndObject of this object. Properties
        /// absent from the input keep their earlier values, and duplicates keep the last.
        /// </summary>
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {

            // The key is remembered across passes because the value token carries no name of its
            // own.
            string auxName = string.Empty;

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    auxName = reader.Value.ToString();
                    // Advancing past the name puts the reader on the value, which the switch then
                    // classifies.
                    reader.Read();
                }

                // Structural tokens carry no Value and give an empty string. That string is never
                // parsed, because only Integer and Float tokens reach decimal.Parse.
                String reader_value = (reader.Value != null) ? reader.Value.ToString() : "";
                JsonToken type = reader.TokenType;

                switch (type)
                {
                    case JsonToken.Integer:
                    case JsonToken.Float:

                        if (auxName == "deviation")
                        {
                            // Float style takes sign, point and exponent, so a double 1.5E-07
                            // parses to 0.00000015m. Numbers beyond decimal's range throw
                            // OverflowException.
                            deviation = new NullableDecimal(decimal.Parse(reader_value, System.Globalization.NumberStyles.Float));
                        }

                        if (auxName == "max_deviation")
                        {
                            max_deviation = new NullableDecimal(decimal.Parse(reader_value, System.Globalization.NumberStyles.Float));
                        }

                        if (auxName == "percent_deviation")
                        {
                            percent_deviation = new NullableDecimal(decimal.Parse(reader_value, System.Globalization.NumberStyles.Float));
                        }

                        if (auxName == "max_percent_deviation")
                        {
                            max_percent_deviation = new NullableDecimal(decimal.Parse(reader_value, System.Globalization.NumberStyles.Float));
                        }

                        break;

                    case JsonToken.Null:

                        // Handle value is null

                        if (auxName == "deviation")
                        {
                            // An explicit null is kept as a null-holding wrapper, which differs
                            // from a missing key.
                            deviation = new NullableDecimal((decimal?)null);
                        }

                        if (auxName == "max_deviation")
                        {
                            max_deviation = new NullableDecimal((decimal?)null);
                        }

                        if (auxName == "percent_deviation")
                        {
                            percent_deviation = new NullableDecimal((decimal?)null);
                        }

                        if (auxName == "max_percent_deviation")
                        {
                            max_percent_deviation = new NullableDecimal((decimal?)null);
                        }

                        break;

                    // Close off a complex type
                    case JsonToken.EndObject:
                        // The load finishes here, and the reader is left on the EndObject for the
                        // caller to move past.
                        return;

                    // Ignore the following
                    case JsonToken.PropertyName:
                        break;

                    // Just skip
                    case JsonToken.EndArray:
                        break;

                    // Just skip
                    case JsonToken.Date:
                        break;

                    // Just skip
                    case JsonToken.Boolean:
                        break;

                    // Just skip
                    case JsonToken.Raw:
                        break;

                    // Just skip
                    case JsonToken.Bytes:
                        break;

                    // Just default (skip)
                    default:

                        // Skipping a whole nested array or object keeps its inner keys from being
                        // read as this message's own.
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

        /// <summary>
        /// Each key is written only when its property compares unequal to null, in a fixed order
        /// regardless of input order. The decimal? cast allows WriteValue to write a number or
        /// null.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            writer.WriteStartObject();


            if (deviation != null)
            {
                writer.WritePropertyName("deviation");
                writer.WriteValue((decimal?)deviation);
            }
            if (max_deviation != null)
            {
                writer.WritePropertyName("max_deviation");
                writer.WriteValue((decimal?)max_deviation);
            }
            if (percent_deviation != null)
            {
                writer.WritePropertyName("percent_deviation");
                writer.WriteValue((decimal?)percent_deviation);
            }
            if (max_percent_deviation != null)
            {
                writer.WritePropertyName("max_percent_deviation");
                writer.WriteValue((decimal?)max_percent_deviation);
            }
            writer.WriteEndObject();

            return stringWriter.ToString();
        }

        /// <summary>
        /// Every property is replaced on each call. Present fields are cast to decimal and absent
        /// ones become null-holding wrappers, so an earlier JSON load leaves nothing behind.
        /// </summary>
        public void LoadFromProtobuf(galrotor.order.ExceedsPriceReasonability protoMsg)
        {

            if (protoMsg.HasDeviation)
            {
                deviation = new NullableDecimal((decimal)protoMsg.Deviation);
            }
            else
            {
                deviation = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasMaxDeviation)
            {
                max_deviation = new NullableDecimal((decimal)protoMsg.MaxDeviation);
            }
            else
            {
                max_deviation = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasPercentDeviation)
            {
                percent_deviation = new NullableDecimal((decimal)protoMsg.PercentDeviation);
            }
            else
            {
                percent_deviation = new NullableDecimal((decimal?)null);
            }

            if (protoMsg.HasMaxPercentDeviation)
            {
                max_percent_deviation = new NullableDecimal((decimal)protoMsg.MaxPercentDeviation);
            }
            else
            {
                max_percent_deviation = new NullableDecimal((decimal?)null);
            }
        }
    }
}
