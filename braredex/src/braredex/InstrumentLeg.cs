/*
 * Holds one instrument leg (id, price, side, quantity) and converts it from JSON, to JSON and into
 * a protobuf message through a caller-supplied builder. LoadFromJson walks tokens until this
 * object's closing brace and accepts only numeric and null values. OutputAsJson writes the side as
 * its underlying number, which is the form LoadFromJson parses back. LoadToProtobuf copies only
 * fields that hold real values and returns the built message.
 */
using System;
using System.Text;
using Newtonsoft.Json;
using galrotor.order;
using galrotor.order.enums;

namespace braredex
{
    namespace messages
    {
        namespace order
        {
            class InstrumentLeg : TTMessageType.ITTMessage
            {
                public NullableUInt64 instrument_id { get; set; }
                public NullableDecimal leg_price { get; set; }
                /// <summary>
                /// Unlike the wrapper fields, the side is a plain nullable enum, so a JSON null and
                /// an absent property both leave it null, and OutputAsJson then omits it.
                /// </summary>
                public OrderSide? leg_side { get; set; }
                public NullableDecimal leg_qty { get; set; }

                public override string ToString()
                {
                    return AsJson();
                }

                /// <summary>
                /// Returns JSON representation with message type name
                /// </summary>
                /// <returns>String</returns>
                public override string AsJson()
                {
                    return "{\"InstrumentLeg\": " + OutputAsJson() + "}";
                }

                /// <summary>
                /// JSON Deserializer
                /// </summary>
                /// <param name="reader">JsonTextReader used to read the input JSON</param>
                public override void LoadFromJson(ref JsonTextReader reader)
                {
                    String fieldName = String.Empty;

                    while (reader.Read())
                    {
                        if (reader.TokenType == JsonToken.PropertyName)
                        {
                            fieldName = reader.Value.ToString();
                            reader.Read();
                        }
                        // The text form of the token is what the numeric parsers below receive.
                        // For a Null token it is empty and goes unused.
                        String value = (reader.Value != null) ? reader.Value.ToString() : "";

                        switch (reader.TokenType)
                        {

                            // There is no String branch, so a quoted value such as "leg_qty": "10"
                            // is ignored and the field keeps its previous state.
                            case JsonToken.Float:
                            case JsonToken.Integer:
                                switch (fieldName)
                                {
                                    case "instrument_id":
                                        // A negative id such as -1 makes UInt64.Parse throw
                                        // OverflowException, and a fractional Float token throws
                                        // FormatException.
                                        instrument_id = new NullableUInt64(UInt64.Parse(value));
                                        break;

                                    case "leg_side":
                                        // The number is cast straight to the enum without a range
                                        // check, so any unsigned value, including one with no
                                        // named member, is stored.
                                        leg_side = (OrderSide?)(UInt64.Parse(value));
                                        break;

                                    case "leg_price":
                                        leg_price = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
                                        break;

                                    case "leg_qty":
                                        leg_qty = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
                                        break;

                                }

                                break;

                            case JsonToken.Null:
                                switch (fieldName)
                                {
                                    case "instrument_id":
                                        instrument_id = new NullableUInt64(null);
                                        break;

                                    case "leg_side":
                                        leg_side = null;
                                        break;

                                    case "leg_price":
                                        leg_price = new NullableDecimal(null);
                                        break;

                                    case "leg_qty":
                                        leg_qty = new NullableDecimal(null);
                                        break;

                                }
                                break;

                            // Because nested containers are skipped below, this EndObject is the
                            // one that closes the leg object.
                            case JsonToken.EndObject:
                                return; // Done with this object

                            // Nested objects or arrays under any name are skipped through their
                            // matching end token. Booleans and other tokens are ignored.
                            default:
                                if (reader.TokenType == JsonToken.StartObject)
                                {
                                    reader.Skip();
                                }
                                else if (reader.TokenType == JsonToken.StartArray)
                                {
                                    reader.Skip();
                                }
                                break;
                        }

                    }
                }

                /// <summary>
                /// instrument_id, leg_price and leg_qty are written whenever their wrapper exists,
                /// even a wrapper of null. leg_side is written only when it holds a value.
                /// </summary>
                public override string OutputAsJson()
                {
                    StringBuilder sb = new StringBuilder();
                    JsonWriter writer = new JsonTextWriter(new System.IO.StringWriter(sb));
                    writer.WriteStartObject();
                    if (instrument_id != null)
                    {
                        writer.WritePropertyName("instrument_id");
                        writer.WriteValue((ulong?)instrument_id);
                    }
                    if (leg_price != null)
                    {
                        writer.WritePropertyName("leg_price");
                        writer.WriteValue((decimal?)leg_price);
                    }
                    if (leg_side != null)
                    {
                        writer.WritePropertyName("leg_side");
                        // The non-null check above lets the nullable enum be cast directly to its
                        // unsigned numeric value.
                        writer.WriteValue((UInt64)leg_side);
                    }
                    if (leg_qty != null)
                    {
                        writer.WritePropertyName("leg_qty");
                        writer.WriteValue((decimal?)leg_qty);
                    }
                    writer.WriteEndObject();
                    return sb.ToString();
                }

                /// <summary>
                /// Fields that are null references or wrappers of null are skipped, so the builder
                /// keeps whatever it already held for them. Prices and quantities are narrowed from
                /// decimal to double, which can round values with many significant digits.
                /// </summary>
                public galrotor.order.InstrumentLeg LoadToProtobuf(galrotor.order.InstrumentLeg.Builder builder)
                {
                    if (instrument_id != null && instrument_id.HasValue)
                    {
                        builder.InstrumentId = instrument_id.Value.Value;
                    }
                    if (leg_price != null && leg_price.HasValue)
                    {
                        builder.LegPrice = (System.Double)leg_price.Value.Value;
                    }
                    // The cast between the two enum types goes by numeric value, so side 2 here
                    // becomes Side value 2 in the protobuf message.
                    if (leg_side != null && leg_side.HasValue)
                    {
                        builder.LegSide = (galrotor.order.enums.Side)leg_side;
                    }
                    if (leg_qty != null && leg_qty.HasValue)
                    {
                        builder.LegQty = (System.Double)leg_qty.Value.Value;
                    }
                    // The returned message reflects the builder's state after the copies above,
                    // including any values the caller set beforehand.
                    return builder.Build();
                }


            }
        }
    }

}
